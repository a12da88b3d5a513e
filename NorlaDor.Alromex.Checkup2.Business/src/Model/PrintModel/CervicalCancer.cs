namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// 국가 자궁경부암 검사 판정 결과
    /// </summary>
    public class CervicalCancer
    {
        #region 판정
        /// <summary>
        /// 검사일
        /// </summary>
        public string CervicalCancerExamDate { get; set; }

        /// <summary>
        /// 검사소견
        /// </summary>
        public string CervicalCancerOpinionHtml { get; set; }

        /// <summary>
        /// 판정
        /// </summary>
        public string CervicalCancerJudgment { get; set; }

        /// <summary>
        /// 권고사항
        /// </summary>
        public string CervicalCancerRecommendationHtml { get; set; }
        #endregion

        #region 통지/결과 정보

        /// <summary>
        /// 통지일자
        /// </summary>
        public string CervicalCancerNoticeDate { get; set; }

        /// <summary>
        /// 판정일
        /// </summary>
        public string CervicalCancerResultDate { get; set; }

        /// <summary>
        /// 면허번호
        /// </summary>
        public string CervicalCancerDoctorLicense { get; set; }

        /// <summary>
        /// 의사명
        /// </summary>
        public string CervicalCancerDoctorName { get; set; }

        /// <summary>
        /// 의사 사번
        /// </summary>
        public string CervicalCancerDoctorId { get; set; }
        #endregion



    }
}
