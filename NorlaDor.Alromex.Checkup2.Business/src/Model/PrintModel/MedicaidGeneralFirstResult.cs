namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// 국가건강검진 검사과목 판정
    /// </summary>
    public class MedicaidGeneralFirstResult
    {
        #region 신체계측
        /// <summary>
        ///  측정값
        /// </summary>
        public string PhysicalHeightWeight { get; set; }

        /// <summary>
        /// 체질량지수
        /// </summary>
        public string PhysicalBMI { get; set; }


        /// <summary>
        /// 체질량지수 분류
        /// </summary>
        public bool IsBmiTypeLowWeight { get; set; }

        /// <summary>
        /// 체질량지수 분류
        /// </summary>
        public bool IsBmiTypeNormal { get; set; }

        /// <summary>
        /// 체질량지수 분류
        /// </summary>
        public bool IsBmiTypeOverWeight { get; set; }

        /// <summary>
        /// 체질량지수 분류
        /// </summary>
        public bool IsBmiTypeObesity { get; set; }

        /// <summary>
        /// 체질량지수 기준표
        /// </summary>
        public string BmiLowWeightReference { get; set; }

        /// <summary>
        /// 체질량지수 기준표
        /// </summary>
        public string BmiNormalReference { get; set; }

        /// <summary>
        /// 체질량지수 기준표
        /// </summary>
        public string BmiOverWeightReference { get; set; }

        /// <summary>
        /// 체질량지수 기준표
        /// </summary>
        public string BmiObesityReference { get; set; }


        /// <summary>
        /// 허리둘레 측정값
        /// </summary>
        public string PhysicalWaist { get; set; }

        /// <summary>
        /// 허리둘레 분류
        /// </summary>
        public bool IsPhysicalWaistNormal { get; set; }

        /// <summary>
        /// 허리둘레 분류
        /// </summary>
        public bool IsPhysicalWaistOver { get; set; }

        /// <summary>
        /// 허리둘레 판단기준
        /// </summary>
        public string PhysicalWaistOverReference { get; set; }

        #endregion

        #region 시각, 청각

        /// <summary>
        /// 시각 측정값
        /// </summary>
        public string PhysicalSight { get; set; }

        /// <summary>
        /// 시각 분류
        /// </summary>
        public bool IsCorrectedEyeSight { get; set; }

        /// <summary>
        /// 청각 측정값
        /// </summary>
        public string PhysicalHearing { get; set; }

        /// <summary>
        /// 청각 분류
        /// </summary>
        public bool IsCorrectedHearing { get; set; }

        /// <summary>
        /// 청각 분류
        /// </summary>
        public bool IsPhysicalHearingNormal { get; set; }

        /// <summary>
        /// 청각 분류
        /// </summary>
        public bool IsPhysicalHearingDoubt { get; set; }

        #endregion

        #region 흡연, 음주

        /// <summary>
        /// 흡연 
        /// </summary>
        public string ConsultationProblem { get; set; }

        /// <summary>
        /// 음주
        /// </summary>
        public string ConsultationMedication { get; set; }

        /// <summary>
        /// 상담 여부
        /// </summary>
        public bool IsConsultationSmoking { get; set; }

        /// <summary>
        /// 상담 여부
        /// </summary>
        public bool IsConsultationDrinking { get; set; }

        #endregion

        /// <summary>
        /// 신체활동 상담여부
        /// </summary>
        public bool IsConsultationActivity { get; set; }

        /// <summary>
        /// 근력운동 상담 여부
        /// </summary>
        public bool IsConsultationExercise { get; set; }


        #region 정신건강
        /// <summary>
        /// 검사여부
        /// </summary>
        public bool IsMentalCheckup { get; set; }

        /// <summary>
        /// 검사여부 미실시
        /// </summary>
        public bool IsNoMentalCheckup { get; set; }

        /// <summary>
        /// PHQ9 판정1 : D
        /// </summary>
        public bool MentalPHQ9NoProblem { get; set; }

        /// <summary>
        /// PHQ9 판정1 : D
        /// </summary>
        public bool MentalPHQ9LightProblem { get; set; }

        /// <summary>
        /// PHQ9 판정1 : D
        /// </summary>
        public bool MentalPHQ9MiddleProblem { get; set; }

        /// <summary>
        /// PHQ9 판정1 : D
        /// </summary>
        public bool MentalPHQ9HighProblem { get; set; }
        #endregion

        /// <summary>
        /// 치매 여부
        /// </summary>
        public bool IsCognitiveImpairment { get; set; }

        /// <summary>
        /// 치매 미검사
        /// </summary>
        public bool IsNoCognitiveImpairment { get; set; }

        /// <summary>
        /// 치매 정상
        /// </summary>
        public bool MentalKDSQCNormal { get; set; }

        /// <summary>
        /// 치매 의심
        /// </summary>
        public bool MentalKDSQCDoubt { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우
        /// </summary>
        public bool IsBoneDensity { get; set; }

        /// <summary>
        /// 골밀도 미실시
        /// </summary>
        public bool IsNoBoneDensity { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 결과
        /// </summary>
        public string BoneDensityResult { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 결과 부위
        /// </summary>
        public bool BoneDensityRegionCoxa { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 결과 부위
        /// </summary>
        public bool BoneDensityRegionLumbar { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 결과 부위
        /// </summary>
        public bool BoneDensityRegionEtc { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 판정 : 정상
        /// </summary>
        public bool BoneDensityResultNormal { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 판정 : 골감소증
        /// </summary>
        public bool BoneDensityResultOsteopenia { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 판정 : 골다공증
        /// </summary>
        public bool BoneDensityResultOsteoporosis { get; set; }

        /// <summary>
        /// 골밀도 실시 한 경우 T-Score
        /// </summary>
        public string BoneDensityTScore { get; set; }

        /// <summary>
        /// 노인신체기능 여부
        /// </summary>
        public bool IsOldManBodyFunction { get; set; }

        /// <summary>
        /// 노인신체기능 실시 여부
        /// </summary>
        public bool IsOldManPhysicalFunction { get; set; }

        /// <summary>
        /// 노인신체기능 실시
        /// </summary>
        public bool IsNoOldManPhysicalFunction { get; set; }

        /// <summary>
        /// 노인신체기능 정상 여부
        /// </summary>
        public bool OldManPhysicalFunctionNormal { get; set; }

        /// <summary>
        /// 노인신체기능 정상 여부
        /// </summary>
        public bool OldManPhysicalFunctionProblem { get; set; }

        /// <summary>
        /// 노인생활기능 실시 여부
        /// </summary>
        public bool IsOldManQuestionnaire { get; set; }

        /// <summary>
        /// 노인생활기능 미실시 여부
        /// </summary>
        public bool IsNoOldManQuestionnaire { get; set; }

        /// <summary>
        /// 노인낙상 정상
        /// </summary>
        public bool ExtraElderFallingNormal { get; set; }

        /// <summary>
        /// 노인낙상 질환의심(재검)
        /// </summary>
        public bool ExtraElderFallingProblem { get; set; }

        /// <summary>
        /// 일상생활 수행능력 정상
        /// </summary>
        public bool ExtraElderDailyPerformNormal { get; set; }

        /// <summary>
        /// 일상생활 수행능력 질환의심(재검)
        /// </summary>
        public bool ExtraElderDailyPerformProblem { get; set; }



        #region 예방접종 판정
        /// <summary>
        /// 예방접종 감염 필요
        /// </summary>
        public bool IsNeedInfluenzaImmunization { get; set; }

        /// <summary>
        /// 예방접종 폐렴 필요
        /// </summary>
        public bool IsNeedPneumoniaImmunization { get; set; }

        /// <summary>
        /// 예방접종 불필요
        /// </summary>
        public bool IsNoNeedImmunization { get; set; }
        #endregion

        /// <summary>
        /// 배뇨 검사 여부
        /// </summary>
        public bool IsExtraElderDysuriaNormal { get; set; }

        /// <summary>
        /// 배뇨 검사 여부
        /// </summary>
        public bool IsExtraElderDysuriaDoubt { get; set; }

        /// <summary>
        /// 통지일자
        /// </summary>
        public string GeneralFirstNotificationDate { get; set; }

        #region 국가건강검진 판정 정보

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
