namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// 국가 심뇌혈관질환 위험도 진단결과
    /// </summary>
    public class CardiovascularRisk
    {
        /// <summary>
        /// 검사 실시일
        /// </summary>
        public string CardioCheckupDate { get; set; }

        /// <summary>
        /// 발생 위험도
        /// </summary>
        public string CardiovascularRelateRisk { get; set; }

        /// <summary>
        /// 10년 내 발생 확률(본인)
        /// </summary>
        public string CardiovascularPercentMyself { get; set; }

        /// <summary>
        /// 10년 내 발생 확률(동일집단)
        /// </summary>
        public string CardiovascularPercentOthers { get; set; }

        /// <summary>
        ///  혈관 나이(본인)
        /// </summary>
        public string CardiovascularAge { get; set; }

        /// <summary>
        /// 허리둘레
        /// </summary>
        public string PhysicalWeightAndWaistHtml { get; set; }


        #region 심뇌혈관 위험도 0%로 내리기 위해 개선이 필요한 사항 관련 컬럼
        /// <summary>
        /// 허리둘레 목표
        /// </summary>
        public string TargetWeight { get; set; }

        /// <summary>
        /// 허리둘레 목표
        /// </summary>
        public string TargetWaist { get; set; }

        /// <summary>
        /// 이미지 파일 명 
        /// </summary>
        public string WeightWaistSignalSrc { get; set; }

        /// <summary>
        /// 운동빈도 목표
        /// </summary>
        public string ExerciseCountPerWeek { get; set; }

        /// <summary>
        /// 이미지 파일 명
        /// </summary>
        public string ExerciseCountSignalSrc { get; set; }

        /// <summary>
        /// 음주량
        /// </summary>
        public string NowDrinkHtml { get; set; }

        /// <summary>
        /// 음주량 목표
        /// </summary>
        public string TargetDrinkHtml { get; set; }

        /// <summary>
        /// 이미지 파일 명
        /// </summary>
        public string DrinkSignalSrc { get; set; }

        /// <summary>
        /// 수축기,이완기  혈압
        /// </summary>
        public string PhysicalMinMaxBloodPressure { get; set; }

        /// <summary>
        /// 수축기,이완기  혈압 목표
        /// </summary>
        public string TargetMinMaxBloodPressure { get; set; }

        /// <summary>
        /// 이미지 파일 명
        /// </summary>
        public string BloodPressureSignalSrc { get; set; }

        /// <summary>
        /// 흡연상태
        /// </summary>
        public string SmokingStatus { get; set; }

        /// <summary>
        /// 흡연상태
        /// </summary>
        public string TargetSmokingStatus { get; set; }

        /// <summary>
        /// 이미지 파일 명
        /// </summary>
        public string SmokingStatusSignalSrc { get; set; }

        /// <summary>
        /// 공복혈당
        /// </summary>
        public string FastingBloodSugar { get; set; }

        /// <summary>
        /// 공복혈당
        /// </summary>
        public string TargetFastingBloodSugar { get; set; }

        /// <summary>
        /// 이미지 파일 명
        /// </summary>
        public string FastingBloodSugarSignalSrc { get; set; }

        /// <summary>
        /// 총 콜레스테롤
        /// </summary>
        public string TotalCholesterol { get; set; }

        /// <summary>
        /// 총 콜레스테롤 목표
        /// </summary>
        public string TargetTotalCholesterol { get; set; }

        /// <summary>
        /// LDL 콜레스테롤
        /// </summary>
        public string LDLCholesterol { get; set; }

        /// <summary>
        /// LDL 콜레스테롤 목표
        /// </summary>
        public string TargetLDLCholesterol { get; set; }

        /// <summary>
        /// 이미지 파일 명
        /// </summary>
        public string CholesterolSignalSrc { get; set; }


        #endregion
        /// <summary>
        /// 개선 이후 감소 가능 확률
        /// </summary>
        public string CardiovascularReducePercent { get; set; }

        /// <summary>
        /// 개선 이후 수정 가능 발생 위험도
        /// </summary>
        public string CardiovascularReducePercentCorrect { get; set; }

        /// <summary>
        /// 개선 이후 수정 가능 혈관 나잇 세
        /// </summary>
        public string CardiovascularAgeCorrect { get; set; }


        #region 국가건강검진 판정 정보

        /// <summary>
        /// 통지일자
        /// </summary>
        public string GeneralFirstNotificationDate { get; set; }

        /// <summary>
        /// 판정일자
        /// </summary>
        public string GeneralFirstJudgmentDate { get; set; }

        /// <summary>
        /// 의사 면허번호 Key
        /// </summary>
        public string GeneralFirstDoctorLicense { get; set; }

        /// <summary>
        /// 의사명
        /// </summary>
        public string GeneralFirstDoctorName { get; set; }

        /// <summary>
        /// 의사 사번
        /// </summary>
        public string GeneralFirstDoctorId { get; set; }
        #endregion

    }
}
