namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    /// <summary>
    /// 자궁경부암 검진 > 빈값 > 22년~
    /// </summary>
    public class EmptyCervicalCancer
    {
        #region 검사결과
        /// <summary>
        /// 자궁여부
        /// </summary>
        public string IsDuplexUterus { get; set; }

        /// <summary>
        /// 자궁경부 - 검체상태
        /// </summary>
        public string CervicalSpecimenState { get; set; }

        /// <summary>
        /// 자궁경부 - 선상피세포 존재
        /// </summary>
        public string CervicalGlandularEpitheliumCellExist { get; set; }

        /// <summary>
        /// 자궁경부 - 진단 결과
        /// </summary>
        public string CervicalDiagnoseResult { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 자궁성 편평상피세포 장애
        /// </summary>
        public string CervicalSquamousCellDisorder { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 비전형 편평상피세포 위험
        /// </summary>
        public string CervicalATypicalSquamousCellDanger { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 선상피세포 장애
        /// </summary>
        public string CervicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 비전형 선상피세포 장애
        /// </summary>
        public string CervicalAtypicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁경부 - 선상피세포 장애에 대한 기록
        /// </summary>
        public string CervicalGlandularEpitheliumCellDisorderRecording { get; set; }

        /// <summary>
        /// 자궁경부 - 기타 기록
        /// </summary>
        public string CervicalEtcRecording { get; set; }

        /// <summary>
        /// 자궁경부 - 첨언
        /// </summary>
        public string CervicalAdditionalOpinion { get; set; }

        /// <summary>
        /// 자궁경부 - 첨언 기록
        /// </summary>
        public string CervicalAdditionalOpinionRecording { get; set; }

        /// <summary>
        /// 자궁내막 - 검체상태
        /// </summary>
        public string DuplexSpecimenState { get; set; }

        /// <summary>
        /// 자궁내막 - 선상피세포 존재
        /// </summary>
        public string DuplexGlandularEpitheliumCellExist { get; set; }

        /// <summary>
        /// 자궁내막 - 진단 결과
        /// </summary>
        public string DuplexDiagnoseResult { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 자궁성 편평상피세포 장애
        /// </summary>
        public string DuplexSquamousCellDisorder { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 비전형 편평상피세포 위험
        /// </summary>
        public string DuplexATypicalSquamousCellDanger { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 선상피세포 장애
        /// </summary>
        public string DuplexGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 비전형 선상피세포 장애
        /// </summary>
        public string DuplexCervicalAtypicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁내막 - 선상피세포 장애에 대한 기록
        /// </summary>
        public string DuplexGlandularEpitheliumCellDisorderRecording { get; set; }

        /// <summary>
        /// 자궁내막 - 기타 기록
        /// </summary>
        public string DuplexEtcRecording { get; set; }

        /// <summary>
        /// 자궁내막 - 첨언
        /// </summary>
        public string DuplexAdditionalOpinion { get; set; }

        /// <summary>
        /// 자궁내막 - 첨언 기록
        /// </summary>
        public string DuplexAdditionalOpinionRecording { get; set; }
        #endregion

        #region 판정일
        /// <summary>
        /// 자궁경부암 - 검진위치
        /// </summary>
        public string CervicalCancerCheckupLocation { get; set; }

        /// <summary>
        /// 자궁경부암 - 결과 발표일
        /// </summary>
        public string CervicalCancerResultDate { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정
        /// </summary>
        public string CervicalCancerJudgement { get; set; }

        /// <summary>
        /// 자궁경부암 - 기왕력
        /// </summary>
        public string AlreadyCervicalCancerPatient { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정 - 기타
        /// </summary>
        public string CervicalCancerJudgementEtc { get; set; }

        /// <summary>
        /// 자궁경부암 - 상담, 권고사항
        /// </summary>
        public string CervicalCancerAdvice { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정일
        /// </summary>
        public string CervicalCancerJudgementDate { get; set; }

        /// <summary>
        /// 자궁경부암 - 의사면허번호
        /// </summary>
        public string CervicalCancerCheckupDoctorLicenseNumber { get; set; }

        /// <summary>
        /// 자궁경부암 - 검진의사명
        /// </summary>
        public string CervicalCancerCheckupDoctorName { get; set; }

        /// <summary>
        /// 자궁경부암 - 주민등록번호
        /// </summary>
        public string CervicalCancerCheckupDoctorRRN { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정의사 코드
        /// </summary>
        public string CervicalCancerCheckupDoctorUserID { get; set; }

        /// <summary>
        /// 자궁경부암 - 검사의사 코드
        /// </summary>
        public string CervicalCancerExamDoctorUserID { get; set; }

        /// <summary>
        /// 자궁경부암 - 판독의사 코드
        /// </summary>
        public string CervicalCancerPathologyDoctorUserID { get; set; }

        /// <summary>
        /// 자궁경부암 - 비급여 포함
        /// </summary>
        public string CervicalCancerFeeIncluded { get; set; }

        /// <summary>
        /// 자궁경부암 - 장애인
        /// </summary>
        public string CervicalCancerDisabledPersonFee { get; set; }
        #endregion
    }


    /// <summary>
    /// 자궁경부암 검진
    /// 2017.3.28 기준
    /// 빈값 - 차수, 연번, 검사일시
    /// </summary>
    public class CervicalCancer
    {
        #region 검사결과
        /// <summary>
        /// 자궁여부
        /// </summary>
        public string IsDuplexUterus { get; set; } = "2";

        /// <summary>
        /// 자궁경부 - 검체상태
        /// </summary>
        public string CervicalSpecimenState { get; set; } = "1";

        /// <summary>
        /// 자궁경부 - 판독결과 - 선상피세포 존재
        /// </summary>
        public string CervicalGlandularEpitheliumCellExist { get; set; } = "1";

        /// <summary>
        /// 자궁경부 - 판독결과 - 진단 결과
        /// </summary>
        public string CervicalDiagnoseResult { get; set; } = "1";

        /// <summary>
        /// 자궁경부 - 판독결과 - 자궁성 편평상피세포 장애
        /// </summary>
        public string CervicalSquamousCellDisorder { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 비전형 편평상피세포 위험
        /// </summary>
        public string CervicalATypicalSquamousCellDanger { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 선상피세포 장애
        /// </summary>
        public string CervicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 비전형 선상피세포 장애 - 비전형 선상피세포 장애
        /// </summary>
        public string CervicalAtypicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 선상피세포 장애에 대한 기록
        /// </summary>
        public string CervicalGlandularEpitheliumCellDisorderRecording { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 기타 기록
        /// </summary>
        public string CervicalEtcRecording { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 첨언
        /// </summary>
        public string CervicalAdditionalOpinion { get; set; }

        /// <summary>
        /// 자궁경부 - 판독결과 - 첨언 기록
        /// </summary>
        public string CervicalAdditionalOpinionRecording { get; set; }

        /// <summary>
        /// 자궁내막 - 검체상태
        /// </summary>
        public string DuplexSpecimenState { get; set; } = "1";

        /// <summary>
        /// 자궁내막 - 판독결과 - 선상피세포 존재
        /// </summary>
        public string DuplexGlandularEpitheliumCellExist { get; set; } = "1";

        /// <summary>
        /// 자궁내막 - 판독결과 - 진단 결과
        /// </summary>
        public string DuplexDiagnoseResult { get; set; } = "1";

        /// <summary>
        /// 자궁내막 - 판독결과 - 자궁성 편평상피세포 장애
        /// </summary>
        public string DuplexSquamousCellDisorder { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 비전형 편평상피세포 위험
        /// </summary>
        public string DuplexATypicalSquamousCellDanger { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 선상피세포 장애
        /// </summary>
        public string DuplexGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 비전형 선상피세포 장애
        /// </summary>
        public string DuplexCervicalAtypicalGlandularEpitheliumCellDisorder { get; set; }
        
        /// <summary>
        /// 자궁내막 - 판독결과 - 선상피세포 장애에 대한 기록
        /// </summary>
        public string DuplexGlandularEpitheliumCellDisorderRecording { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 기타 기록
        /// </summary>
        public string DuplexEtcRecording { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 첨언
        /// </summary>
        public string DuplexAdditionalOpinion { get; set; }

        /// <summary>
        /// 자궁내막 - 판독결과 - 첨언 기록
        /// </summary>
        public string DuplexAdditionalOpinionRecording { get; set; }
        #endregion

        #region 판정일
        /// <summary>
        /// 자궁경부암 - 검진위치
        /// </summary>
        public string CervicalCancerCheckupLocation { get; set; } = "2";

        /// <summary>
        /// 자궁경부암 - 결과 발표일
        /// </summary>
        public string CervicalCancerResultDate { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정
        /// </summary>
        public string CervicalCancerJudgement { get; set; }

        /// <summary>
        /// 자궁경부암 - 기왕력
        /// </summary>
        public string AlreadyCervicalCancerPatient { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정 - 기타
        /// </summary>
        public string CervicalCancerJudgementEtc { get; set; }

        /// <summary>
        /// 자궁경부암 - 상담, 권고사항
        /// </summary>
        public string CervicalCancerAdvice { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정일
        /// </summary>
        public string CervicalCancerJudgementDate { get; set; }

        /// <summary>
        /// 자궁경부암 - 의사면허번호
        /// </summary>
        public string CervicalCancerCheckupDoctorLicenseNumber { get; set; }

        /// <summary>
        /// 자궁경부암 - 검진의사명
        /// </summary>
        public string CervicalCancerCheckupDoctorName { get; set; }

        /// <summary>
        /// 자궁경부암 - 주민등록번호
        /// </summary>
        public string CervicalCancerCheckupDoctorRRN { get; set; }

        /// <summary>
        /// 자궁경부암 - 판정의사 코드
        /// </summary>
        public string CervicalCancerCheckupDoctorUserID { get; set; }

        /// <summary>
        /// 자궁경부암 - 검사의사 코드
        /// </summary>
        public string CervicalCancerExamDoctorUserID { get; set; }

        /// <summary>
        /// 자궁경부암 - 판독의사 코드
        /// </summary>
        public string CervicalCancerPathologyDoctorUserID { get; set; }

        /// <summary>
        /// 자궁경부암 - 비급여 포함
        /// </summary>
        public string CervicalCancerFeeIncluded { get; set; }

        /// <summary>
        /// 자궁경부암 - 장애인
        /// </summary>
        public string CervicalCancerDisabledPersonFee { get; set; } = "N";
        #endregion
    }
}
