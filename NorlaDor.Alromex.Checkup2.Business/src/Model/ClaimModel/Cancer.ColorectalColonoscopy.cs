using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    /// 위장분야, 대장분야 공용 - 전체 항목 모델
    /// </summary>
    public partial class Cancer
    {
        /// <summary>
        /// [대장] 대장 점막하종양
        /// </summary>
        [Edi("20200101", 1f, 188, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 188, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 188, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 188, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 188, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 188, ClaimFormatTypes.Recording, false)]
        public string DcColonicSubmucosalTumor { get; set; }

        /// <summary>
        /// [대장] 대장 림프구증식증
        /// </summary>
        [Edi("20200101", 1f, 189, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 189, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 189, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 189, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 189, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 189, ClaimFormatTypes.Recording, false)]
        public string DcColoniclymphoidHyperplasia { get; set; }

        /// <summary>
        /// [대장] 이중조영 기타 소견
        /// </summary>
        [Edi("20200101", 1f, 190, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 190, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 190, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 190, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 190, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 190, ClaimFormatTypes.Recording, false)]
        public string DoubleContractOpinionEtc { get; set; }

        /// <summary>
        /// [대장] 이중조영 기타 소견 상세
        /// </summary>
        [Edi("20200101", 20f, 191, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 20f, 191, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 20f, 191, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 20f, 191, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 20f, 191, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 20f, 191, ClaimFormatTypes.Recording, false)]
        public string DoubleContractOpinionEtcRecording { get; set; }

        /// <summary>
        /// [대장] 이중조영 검사장소
        /// </summary>
        [Edi("20200101", 1f, 192, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 192, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 192, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 192, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 192, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 192, ClaimFormatTypes.Recording, false)]
        public string DoubleContractExamPlace { get; set; }

        /// <summary>
        /// [대장] 이중조영 검사일
        /// </summary>
        [Edi("20200101", 8f, 193, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 8f, 193, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 8f, 193, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 8f, 193, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 8f, 193, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 8f, 193, ClaimFormatTypes.Recording, false)]
        public string DoubleContractExamDate { get; set; }


        /// <summary>
        /// [대장] 공란
        /// </summary>
        [Edi("20200101", 1f, 194, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 194, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 194, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 194, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 194, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 194, ClaimFormatTypes.Recording, false)]
        public string Space1 { get; set; }

        /// <summary>
        /// [대장] step10 맹장 삽관
        /// </summary>
        [Edi("20200101", 1f, 195, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 195, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 195, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 195, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 195, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 195, ClaimFormatTypes.Recording, false)]
        public string CecalIntubation { get; set; }

        /// <summary>
        /// [대장] step10 대장 전처치
        /// </summary>
        [Edi("20200101", 1f, 196, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 196, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 196, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 196, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 196, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 196, ClaimFormatTypes.Recording, false)]
        public string BowelPreparation { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고
        /// </summary>
        [Edi("20200101", 1f, 197, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 197, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 197, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 197, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 197, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 197, ClaimFormatTypes.Recording, false)]
        public string ColonoscopyOpinion1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [회장말단]
        /// </summary>
        [Edi("20200101", 1f, 198, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 198, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 198, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 198, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 198, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 198, ClaimFormatTypes.Recording, false)]
        public string CsTerminalIleal1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [충수돌기]
        /// </summary>
        [Edi("20200101", 1f, 199, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 199, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 199, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 199, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 199, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 199, ClaimFormatTypes.Recording, false)]
        public string CsAppendix1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [상행결장]
        /// </summary>
        [Edi("20200101", 1f, 200, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 200, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 200, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 200, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 200, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 200, ClaimFormatTypes.Recording, false)]
        public string CsColonAscendens1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [간곡부]
        /// </summary>
        [Edi("20200101", 1f, 201, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 201, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 201, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 201, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 201, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 201, ClaimFormatTypes.Recording, false)]
        public string CsHepaticFlexure1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [횡행결장]
        /// </summary>
        [Edi("20200101", 1f, 202, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 202, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 202, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 202, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 202, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 202, ClaimFormatTypes.Recording, false)]
        public string CsTransverseColon1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [비장곡부]
        /// </summary>
        [Edi("20200101", 1f, 203, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 203, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 203, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 203, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 203, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 203, ClaimFormatTypes.Recording, false)]
        public string CsSplenicFlexure1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [하행결장]
        /// </summary>
        [Edi("20200101", 1f, 204, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 204, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 204, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 204, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 204, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 204, ClaimFormatTypes.Recording, false)]
        public string CsColonDescendens1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [S결장]
        /// </summary>
        [Edi("20200101", 1f, 205, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 205, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 205, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 205, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 205, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 205, ClaimFormatTypes.Recording, false)]
        public string CsSigmoidColon1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [직장]
        /// </summary>
        [Edi("20200101", 1f, 206, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 206, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 206, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 206, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 206, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 206, ClaimFormatTypes.Recording, false)]
        public string CsRectum1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 - [항문]
        /// </summary>
        [Edi("20200101", 1f, 207, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 207, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 207, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 207, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 207, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 207, ClaimFormatTypes.Recording, false)]
        public string CsAnus1 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 2
        /// </summary>
        [Edi("20200101", 1f, 208, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 208, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 208, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 208, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 208, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 208, ClaimFormatTypes.Recording, false)]
        public string ColonoscopyOpinion2 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 2 - [회장말단]
        /// </summary>
        [Edi("20200101", 1f, 209, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 209, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 209, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 209, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 209, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 209, ClaimFormatTypes.Recording, false)]
        public string CsTerminalIleal2 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 2 - [충수돌기]
        /// </summary>
        [Edi("20200101", 1f, 210, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 210, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 210, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 210, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 210, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 210, ClaimFormatTypes.Recording, false)]
        public string CsAppendix2 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 2 - [상행결장]
        /// </summary>
        [Edi("20200101", 1f, 211, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 211, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 211, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 211, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 211, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 211, ClaimFormatTypes.Recording, false)]
        public string CsColonAscendens2 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 2 - [간곡부]
        /// </summary>
        [Edi("20200101", 1f, 212, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 212, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 212, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 212, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 212, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 212, ClaimFormatTypes.Recording, false)]
        public string CsHepaticFlexure2 { get; set; }

        /// <summary>
        /// [대장] step11 대장내시경 후 권고 2 - [횡행결장]
        /// </summary>
        [Edi("20200101", 1f, 213, ClaimFormatTypes.Recording, false)]
        [Edi("20210101", 1f, 213, ClaimFormatTypes.Recording, false)]
        [Edi("20220101", 1f, 213, ClaimFormatTypes.Recording, false)]
        [Edi("20230101", 1f, 213, ClaimFormatTypes.Recording, false)]
        [Edi("20240101", 1f, 213, ClaimFormatTypes.Recording, false)]
        [Edi("20250101", 1f, 213, ClaimFormatTypes.Recording, false)]
        public string CsTransverseColon2 { get; set; }
    }
}
