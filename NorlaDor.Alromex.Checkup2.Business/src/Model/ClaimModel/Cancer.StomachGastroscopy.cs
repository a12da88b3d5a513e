using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;


namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        #region 위내시경
        /// <summary> 위내시경_위(상_앞벽) </summary>
        [Edi("20200101", 1, 58, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 58, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 58, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 58, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 58, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 58, ClaimFormatTypes.Registration, false)]
        public string GsGastricAnteriorWall1 { get; set; }

        /// <summary> 위내시경_위(상_뒷벽) </summary>
        [Edi("20200101", 1, 59, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 59, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 59, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 59, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 59, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 59, ClaimFormatTypes.Registration, false)]
        public string GsGastricPosteriorWall1 { get; set; }

        /// <summary> 위내시경_판단기입2 </summary>
        [Edi("20200101", 2, 60, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 2, 60, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 2, 60, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 2, 60, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 2, 60, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 2, 60, ClaimFormatTypes.Registration, false)]
        public string GastroscopeOpinion2 { get; set; }

        /// <summary> 위내시경_위체부(상_앞벽) </summary>
        [Edi("20200101", 1, 61, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 61, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 61, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 61, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 61, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 61, ClaimFormatTypes.Registration, false)]
        public string GsGastricFundus2 { get; set; }

        /// <summary> 위내시경_위체부(상_뒷벽) </summary>
        [Edi("20200101", 1, 62, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 62, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 62, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 62, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 62, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 62, ClaimFormatTypes.Registration, false)]
        public string GsGastricBody2 { get; set; }

        /// <summary> 위내시경_위전정부(상_앞벽) </summary>
        [Edi("20200101", 1, 63, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 63, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 63, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 63, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 63, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 63, ClaimFormatTypes.Registration, false)]
        public string GsGastricAntral2 { get; set; }

        /// <summary> 위내시경_위분문부 </summary>
        [Edi("20200101", 1, 64, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 64, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 64, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 64, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 64, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 64, ClaimFormatTypes.Registration, false)]
        public string GsGastricCardia2 { get; set; }

        /// <summary> 위내시경_위소만부 </summary>
        [Edi("20200101", 1, 65, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 65, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 65, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 65, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 65, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 65, ClaimFormatTypes.Registration, false)]
        public string GsLesserCurvature2 { get; set; }

        /// <summary> 위내시경_위대만부 </summary>
        [Edi("20200101", 1, 66, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 66, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 66, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 66, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 66, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 66, ClaimFormatTypes.Registration, false)]
        public string GsGreaterCurvature2 { get; set; }

        /// <summary> 위내시경_위(중_앞벽) </summary>
        [Edi("20200101", 1, 67, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 67, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 67, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 67, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 67, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 67, ClaimFormatTypes.Registration, false)]
        public string GsGastricAnteriorWall2 { get; set; }

        /// <summary> 위내시경_위(중_뒷벽) </summary>
        [Edi("20200101", 1, 68, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 68, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 68, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 68, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 68, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 68, ClaimFormatTypes.Registration, false)]
        public string GsGastricPosteriorWall2 { get; set; }

        /// <summary> 위내시경_판단기입3 </summary>
        [Edi("20200101", 2, 69, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 2, 69, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 2, 69, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 2, 69, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 2, 69, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 2, 69, ClaimFormatTypes.Registration, false)]
        public string GastroscopeOpinion3 { get; set; }

        /// <summary> 위내시경_위체부(중_앞벽) </summary>
        [Edi("20200101", 1, 70, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 70, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 70, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 70, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 70, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 70, ClaimFormatTypes.Registration, false)]
        public string GsGastricFundus3 { get; set; }

        /// <summary> 위내시경_위체부(중_뒷벽) </summary>
        [Edi("20200101", 1, 71, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 71, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 71, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 71, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 71, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 71, ClaimFormatTypes.Registration, false)]
        public string GsGastricBody3 { get; set; }

        /// <summary> 위내시경_위전정부(중_앞벽) </summary>
        [Edi("20200101", 1, 72, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 72, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 72, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 72, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 72, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 72, ClaimFormatTypes.Registration, false)]
        public string GsGastricAntral3 { get; set; }

        /// <summary> 위내시경_위분문부 </summary>
        [Edi("20200101", 1, 73, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 73, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 73, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 73, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 73, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 73, ClaimFormatTypes.Registration, false)]
        public string GsGastricCardia3 { get; set; }

        /// <summary> 위내시경_위소만부 </summary>
        [Edi("20200101", 1, 74, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 74, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 74, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 74, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 74, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 74, ClaimFormatTypes.Registration, false)]
        public string GsLesserCurvature3 { get; set; }

        /// <summary> 위내시경_위대만부 </summary>
        [Edi("20200101", 1, 75, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 75, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 75, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 75, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 75, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 75, ClaimFormatTypes.Registration, false)]
        public string GsGreaterCurvature3 { get; set; }

        /// <summary> 위내시경_위(하_앞벽) </summary>
        [Edi("20200101", 1, 76, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 76, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 76, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 76, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 76, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 76, ClaimFormatTypes.Registration, false)]
        public string GsGastricAnteriorWall3 { get; set; }

        /// <summary> 위내시경_위(하_뒷벽) </summary>
        [Edi("20200101", 1, 77, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 77, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 77, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 77, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 77, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 77, ClaimFormatTypes.Registration, false)]
        public string GsGastricPosteriorWall3 { get; set; }

        /// <summary> 위내시경_식도정맥류 </summary>
        [Edi("20200101", 1, 78, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 78, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 78, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 78, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 78, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 78, ClaimFormatTypes.Registration, false)]
        public string GsGastricVarix { get; set; }

        /// <summary> 위내시경_역류식도염 </summary>
        [Edi("20200101", 1, 79, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 79, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 79, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 79, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 79, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 79, ClaimFormatTypes.Registration, false)]
        public string GsEsophagitis { get; set; }

        /// <summary> 위내시경_식도 하부 점막하종양 </summary>
        [Edi("20200101", 1, 80, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 80, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 80, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 80, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 80, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 80, ClaimFormatTypes.Registration, false)]
        public string GsEsophagealSubmucosalTumor { get; set; }

        /// <summary> 위내시경_식도 하부암 </summary>
        [Edi("20200101", 1, 81, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 81, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 81, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 81, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 81, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 81, ClaimFormatTypes.Registration, false)]
        public string GsEsophagealCancer { get; set; }

        /// <summary> 위내시경_십이지장 </summary>
        [Edi("20200101", 1, 82, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 82, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 82, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 82, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 82, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 82, ClaimFormatTypes.Registration, false)]
        public string GsDuodenalUlcer { get; set; }

        /// <summary> 위내시경_십이지장의 악성 종양 </summary>
        [Edi("20200101", 1, 83, ClaimFormatTypes.Registration, false)]
        [Edi("20210101", 1, 83, ClaimFormatTypes.Registration, false)]
        [Edi("20220101", 1, 83, ClaimFormatTypes.Registration, false)]
        [Edi("20230101", 1, 83, ClaimFormatTypes.Registration, false)]
        [Edi("20240101", 1, 83, ClaimFormatTypes.Registration, false)]
        [Edi("20250101", 1, 83, ClaimFormatTypes.Registration, false)]
        public string GsMalignantDuodenalTumor { get; set; }
        #endregion
    }
}
