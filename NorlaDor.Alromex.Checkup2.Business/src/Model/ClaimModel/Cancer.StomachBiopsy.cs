using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// [신규추가] 발견소견 Ⅲ 십이지장하부의 잠재성악성종양 (Duodenal submucosal tumor)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 84, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 84, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 84, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 84, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 84, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 84, ClaimFormatTypes.메디츠)]
        public string GsDuodenalSubmucosalTumor { get; set; }

        /// <summary>
        /// [신규추가] 위내시경검사 소견기타 (대분류)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 85, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 85, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 85, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 85, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 85, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 85, ClaimFormatTypes.메디츠)]
        public string GastroscopeOpinionEtc { get; set; }

        /// <summary>
        /// [신규추가] 위내시경검사 소견기타 (상세)
        /// </summary>
        [Edi("20200101", LEN.RECORDING20, 86, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.RECORDING20, 86, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.RECORDING20, 86, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.RECORDING20, 86, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.RECORDING20, 86, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.RECORDING20, 86, ClaimFormatTypes.메디츠)]
        public string GastroscopeEtcRecording { get; set; }

        /// <summary>
        /// [신규추가] Ⅰ. 위내시경 검사소견_필요소견 Ⅷ. 조직검사 필요
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 87, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 87, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 87, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 87, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 87, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 87, ClaimFormatTypes.메디츠)]
        public string StomachBiospyNeed { get; set; }

        /// <summary>
        /// [신규추가] 위내시경 검사소견 조직검사 겸자생검
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 88, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 88, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 88, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 88, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 88, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 88, ClaimFormatTypes.메디츠)]
        public string StomachForceps { get; set; }

        /// <summary>
        /// [신규추가] 조직검사결과
        /// </summary>
        [Edi("20200101", 2d, 89, ClaimFormatTypes.메디츠)]
        [Edi("20210101", 2d, 89, ClaimFormatTypes.메디츠)]
        [Edi("20220101", 2d, 89, ClaimFormatTypes.메디츠)]
        [Edi("20230101", 2d, 89, ClaimFormatTypes.메디츠)]
        [Edi("20240101", 2d, 89, ClaimFormatTypes.메디츠)]
        [Edi("20250101", 2d, 89, ClaimFormatTypes.메디츠)]
        public string StomachBiospyResult { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅱ. 관상선암 (Tubular adenocarcinoma, well)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 90, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 90, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 90, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 90, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 90, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 90, ClaimFormatTypes.메디츠)]
        public string TubularAdenocarcinomaWell { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅲ. 관상선암 (Tubular adenocarcinoma, moderate)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 91, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 91, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 91, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 91, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 91, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 91, ClaimFormatTypes.메디츠)]
        public string TubularAdenocarcinomaModerately { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅳ. 관상선암 (Tubular adenocarcinoma, poorly)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 92, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 92, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 92, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 92, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 92, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 92, ClaimFormatTypes.메디츠)]
        public string TubularAdenocarcinomaPoorly { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅴ. 유두선암 (Papillary Adenocarcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 93, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 93, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 93, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 93, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 93, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 93, ClaimFormatTypes.메디츠)]
        public string PapillayAdenocarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅵ. 인환세포 암종 (Signet ring cell carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 94, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 94, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 94, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 94, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 94, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 94, ClaimFormatTypes.메디츠)]
        public string SignetRingCellCarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅶ. 저등급 위림프종 (Low-grade gastric lymphoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 95, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 95, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 95, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 95, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 95, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 95, ClaimFormatTypes.메디츠)]
        public string LowGradeGastricLymphoma { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅷ. 고등급 위림프종 (High-grade gastric lymphoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 96, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 96, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 96, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 96, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 96, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 96, ClaimFormatTypes.메디츠)]
        public string HighGradeGastricLymphoma { get; set; }

        /// <summary>
        /// [신규추가] 3. 조직검사 결과및 소견 Ⅸ. 점액성암 (Mucinous carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 97, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 97, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 97, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 97, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 97, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 97, ClaimFormatTypes.메디츠)]
        public string MucinousCarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅱ. 선편평상피암 (Adenosquamous carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 98, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 98, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 98, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 98, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 98, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 98, ClaimFormatTypes.메디츠)]
        public string AdenosquamousCarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅲ. 편평상피세포암 (Squamous cell carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 99, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 99, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 99, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 99, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 99, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 99, ClaimFormatTypes.메디츠)]
        public string SquamousCarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅳ. 소세포암종 (Small cell carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 100, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 100, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 100, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 100, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 100, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 100, ClaimFormatTypes.메디츠)]
        public string SmallCellCarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅴ. 미분화암종 (Undifferentiated carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 101, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 101, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 101, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 101, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 101, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 101, ClaimFormatTypes.메디츠)]
        public string UndifferentiatedCarcinoma { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅵ.신경내분비종양 (Neuroendocrine tumor)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 102, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 102, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 102, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 102, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 102, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 102, ClaimFormatTypes.메디츠)]
        public string NeuroendocrineTumor { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅸ. 상세
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 103, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 103, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 103, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 103, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 103, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 103, ClaimFormatTypes.메디츠)]
        public string StomachBiospyCancer { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅸ. 상세
        /// </summary>
        [Edi("20200101", LEN.RECORDING20, 104, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.RECORDING20, 104, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.RECORDING20, 104, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.RECORDING20, 104, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.RECORDING20, 104, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.RECORDING20, 104, ClaimFormatTypes.메디츠)]
        public string StomachBiospyCancerRecording { get; set; }

        /// <summary>
        /// [신규추가] 4. 조직검사 결과및 소견 Ⅹ. 위장점막하종양 및 기타 비상피성 종양 (GIST 및 기타)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 105, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 105, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 105, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 105, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 105, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 105, ClaimFormatTypes.메디츠)]
        public string NonEpithelialTumor { get; set; }

        /// <summary>
        /// [신규추가] ⅩⅠ. 식도 발견소견_식도염 (esophagitis)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 106, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 106, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 106, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 106, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 106, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 106, ClaimFormatTypes.메디츠)]
        public string SbEsophagitis { get; set; }

        /// <summary>
        /// [신규추가] ⅩⅡ. 식도 발견소견_종양성병변 Ⅰ. 식도의 암종 (carcinoma)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 107, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 107, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 107, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 107, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 107, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 107, ClaimFormatTypes.메디츠)]
        public string SbEsophagealCarcinomas { get; set; }

        /// <summary>
        /// [신규추가] ⅩⅡ. 식도 발견소견_종양성병변 Ⅱ. 식도의 잠재성악성종양 (esophageal submucosal tumor)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 108, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 108, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 108, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 108, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 108, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 108, ClaimFormatTypes.메디츠)]
        public string SbEsophagealSubmucosalTumor { get; set; }

        /// <summary>
        /// [신규추가] ⅩⅢ. 십이지장 발견소견_궤양 Ⅰ. 십이지장 궤양 (duodenal ulcer)
        /// </summary>
        [Edi("20200101", LEN.WHETHER_OR_NOT, 109, ClaimFormatTypes.메디츠)]
        [Edi("20210101", LEN.WHETHER_OR_NOT, 109, ClaimFormatTypes.메디츠)]
        [Edi("20220101", LEN.WHETHER_OR_NOT, 109, ClaimFormatTypes.메디츠)]
        [Edi("20230101", LEN.WHETHER_OR_NOT, 109, ClaimFormatTypes.메디츠)]
        [Edi("20240101", LEN.WHETHER_OR_NOT, 109, ClaimFormatTypes.메디츠)]
        [Edi("20250101", LEN.WHETHER_OR_NOT, 109, ClaimFormatTypes.메디츠)]
        public string SbDuodenalUlcer { get; set; }
    }
}
