namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// 국가건강검진 종합소견
    /// </summary>
    public class MedicaidGeneralFirstAdvice
    {
        /// <summary>
        /// 검진형태 구분
        /// </summary>
        public bool IsCheckupLocationTypeIn { get; set; }

        /// <summary>
        /// 검진형태 구분
        /// </summary>
        public bool IsCheckupLocationTypeOut { get; set; }

        /// <summary>
        /// 검사일
        /// </summary>
        public string GeneralFirstCheckupDate { get; set; }

        /// <summary>
        /// 종합판정 A
        /// </summary>
        public bool IsSyntheticResultAType { get; set; }

        /// <summary>
        /// 종합판정 B
        /// </summary>
        public bool IsSyntheticResultBType { get; set; }

        /// <summary>
        /// 종합판정 R1
        /// </summary>
        public bool IsSyntheticResultR1Type { get; set; }

        /// <summary>
        /// 종합판정 D
        /// </summary>
        public bool IsSyntheticResultDType { get; set; }

        /// <summary>
        /// 종합판정 여부- R2이거나 R2+... 인 경우가 있어서 따로 받아둠
        /// </summary>
        public string CheckupCategoryTypeName { get; set; }

        #region 종합 소견

        /// <summary>
        /// R1소견내용
        /// </summary>
        public string GeneralFirstOpinionR1 { get; set; }

        /// <summary>
        /// D소견내용
        /// </summary>
        public string GeneralFirstOpinionD { get; set; }

        /// <summary>
        /// 생활습관 및 영양 소견내용
        /// </summary>
        public string GeneralFirstOpinionLifeStyle { get; set; }

        /// <summary>
        /// 기타
        /// </summary>
        public string GeneralFirstOpinionEtc { get; set; }
        #endregion

    }
}
