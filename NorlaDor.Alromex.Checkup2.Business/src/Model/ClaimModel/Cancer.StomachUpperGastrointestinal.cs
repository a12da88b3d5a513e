using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// 위내시경검사 판독소견
        /// 18. UG_GASTRIC_BODY_3 : 위체부
        /// </summary>
        [Edi("20200101", 1, 32)]
        [Edi("20210101", 1, 32)]
        [Edi("20220101", 1, 32)]
        [Edi("20230101", 1, 32)]
        [Edi("20240101", 1, 32)]
        [Edi("20250101", 1, 32)]
        public string UgGastricBody3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 19. UG_GASTRIC_ANTRAL_3 : 위전정부
        /// </summary>
        [Edi("20200101", 1, 33)]
        [Edi("20210101", 1, 33)]
        [Edi("20220101", 1, 33)]
        [Edi("20230101", 1, 33)]
        [Edi("20240101", 1, 33)]
        [Edi("20250101", 1, 33)]
        public string UgGastricAntral3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 20. UG_GASTRIC_CARDIA_3 : 위분문부
        /// </summary>
        [Edi("20200101", 1, 34)]
        [Edi("20210101", 1, 34)]
        [Edi("20220101", 1, 34)]
        [Edi("20230101", 1, 34)]
        [Edi("20240101", 1, 34)]
        [Edi("20250101", 1, 34)]
        public string UgGastricCardia3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 21. UG_LESSER_CURVATURE_3 : 소만곡부
        /// </summary>
        [Edi("20200101", 1, 35)]
        [Edi("20210101", 1, 35)]
        [Edi("20220101", 1, 35)]
        [Edi("20230101", 1, 35)]
        [Edi("20240101", 1, 35)]
        [Edi("20250101", 1, 35)]
        public string UgLesserCurvature3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 22. UG_GREATER_CURVATURE_3 : 대만곡부
        /// </summary>
        [Edi("20200101", 1, 36)]
        [Edi("20210101", 1, 36)]
        [Edi("20220101", 1, 36)]
        [Edi("20230101", 1, 36)]
        [Edi("20240101", 1, 36)]
        [Edi("20250101", 1, 36)]
        public string UgGreaterCurvature3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 23. UG_GASTRIC_ANTERIOR_WALL_3 : 앞벽부
        /// </summary>
        [Edi("20200101", 1, 37)]
        [Edi("20210101", 1, 37)]
        [Edi("20220101", 1, 37)]
        [Edi("20230101", 1, 37)]
        [Edi("20240101", 1, 37)]
        [Edi("20250101", 1, 37)]
        public string UgGastricAnteriorWall3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 24. UG_GASTRIC_POSTERIOR_WALL_3 : 뒷벽부
        /// </summary>
        [Edi("20200101", 1, 38)]
        [Edi("20210101", 1, 38)]
        [Edi("20220101", 1, 38)]
        [Edi("20230101", 1, 38)]
        [Edi("20240101", 1, 38)]
        [Edi("20250101", 1, 38)]
        public string UgGastricPosteriorWall3 { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 25. UG_GASTRIC_VARIX : 정맥류
        /// </summary>
        [Edi("20200101", 1, 39)]
        [Edi("20210101", 1, 39)]
        [Edi("20220101", 1, 39)]
        [Edi("20230101", 1, 39)]
        [Edi("20240101", 1, 39)]
        [Edi("20250101", 1, 39)]
        public string UgGastricVarix { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 26. UG_ESOPHAGITIS : 식도염
        /// </summary>
        [Edi("20200101", 1, 40)]
        [Edi("20210101", 1, 40)]
        [Edi("20220101", 1, 40)]
        [Edi("20230101", 1, 40)]
        [Edi("20240101", 1, 40)]
        [Edi("20250101", 1, 40)]
        public string UgEsophagitis { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 27. UG_ESOPHAGEAL_SUBMUCOSAL_TUMOR : 식도하부 점막하종양
        /// </summary>
        [Edi("20200101", 1, 41)]
        [Edi("20210101", 1, 41)]
        [Edi("20220101", 1, 41)]
        [Edi("20230101", 1, 41)]
        [Edi("20240101", 1, 41)]
        [Edi("20250101", 1, 41)]
        public string UgEsophagealSubmucosalTumor { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 28. UG_ESOPHAGEAL_CANCER : 식도암
        /// </summary>
        [Edi("20200101", 1, 42)]
        [Edi("20210101", 1, 42)]
        [Edi("20220101", 1, 42)]
        [Edi("20230101", 1, 42)]
        [Edi("20240101", 1, 42)]
        [Edi("20250101", 1, 42)]
        public string UgEsophagealCancer { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 29. UG_DUODENAL_ULCER : 십이지장궤양
        /// </summary>
        [Edi("20200101", 1, 43)]
        [Edi("20210101", 1, 43)]
        [Edi("20220101", 1, 43)]
        [Edi("20230101", 1, 43)]
        [Edi("20240101", 1, 43)]
        [Edi("20250101", 1, 43)]
        public string UgDuodenalUlcer { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 30. UG_MALIGNANT_DUODENAL_TUMOR : 십이지장의 당해암 X
        /// </summary>
        [Edi("20200101", 1, 44)]
        [Edi("20210101", 1, 44)]
        [Edi("20220101", 1, 44)]
        [Edi("20230101", 1, 44)]
        [Edi("20240101", 1, 44)]
        [Edi("20250101", 1, 44)]
        public string UgMalignantDuodenalTumor { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 31. UG_DUODENAL_SUBMUCOSAL_TUMOR : 십이지장의 점막하종양 X
        /// </summary>
        [Edi("20200101", 1, 45)]
        [Edi("20210101", 1, 45)]
        [Edi("20220101", 1, 45)]
        [Edi("20230101", 1, 45)]
        [Edi("20240101", 1, 45)]
        [Edi("20250101", 1, 45)]
        public string UgDuodenalSubmucosalTumor { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 32. UG_ETC : 기타 
        /// </summary>
        [Edi("20200101", 1, 46)]
        [Edi("20210101", 1, 46)]
        [Edi("20220101", 1, 46)]
        [Edi("20230101", 1, 46)]
        [Edi("20240101", 1, 46)]
        [Edi("20250101", 1, 46)]
        public string UgEtc { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 33. UG_ETC_RECORDING : 기타소견 기재
        /// </summary>
        [Edi("20200101", 20, 47)]
        [Edi("20210101", 20, 47)]
        [Edi("20220101", 20, 47)]
        [Edi("20230101", 20, 47)]
        [Edi("20240101", 20, 47)]
        [Edi("20250101", 20, 47)]
        public string UgEtcRecording { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 34. UG_EXAM_PLACE : 검사장소코드
        /// YnCode.UgExamPlaceCode 1:병원 4:비식별화
        /// </summary>
        [Edi("20200101", 1, 48)]
        [Edi("20210101", 1, 48)]
        [Edi("20220101", 1, 48)]
        [Edi("20230101", 1, 48)]
        [Edi("20240101", 1, 48)]
        [Edi("20250101", 1, 48)]
        public string UgExamPlace { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 35. UG_EXAM_DATE : 검사시행일
        /// </summary>
        [Edi("20200101", 8, 49)]
        [Edi("20210101", 8, 49)]
        [Edi("20220101", 8, 49)]
        [Edi("20230101", 8, 49)]
        [Edi("20240101", 8, 49)]
        [Edi("20250101", 8, 49)]
        public string UgExamDate { get; set; }
        /// <summary>
        /// 위내시경검사 판독소견
        /// 36. UG_EXAM_CONTRAST : 조영제 투여여부
        /// </summary>
        [Edi("20200101", 1, 50)]
        [Edi("20210101", 1, 50)]
        [Edi("20220101", 1, 50)]
        [Edi("20230101", 1, 50)]
        [Edi("20240101", 1, 50)]
        [Edi("20250101", 1, 50)]
        public string UgExamContrast { get; set; }
        /// <summary>
        /// 위내시경 결과 판정
        /// 1. GASTROSCOPE_OPINION_1 : 소견 1
        /// YnCode.GastroscopeOpinionCode 01:위염(질환의심) 02:위염(건강검진상 정상소견) 03:위궤양(질환의심) 04:정상 05:위 정맥류(질환의심) 06:위암의심(조직 추가 검사 요망)
        /// </summary>
        [Edi("20200101", 2, 51)]
        [Edi("20210101", 2, 51)]
        [Edi("20220101", 2, 51)]
        [Edi("20230101", 2, 51)]
        [Edi("20240101", 2, 51)]
        [Edi("20250101", 2, 51)]
        public string GastroscopeOpinion1 { get; set; }
        /// <summary>
        /// WORKLIST 영상 메타데이터
        /// 1. GS_GASTRIC_FUNDUS_1 : 위저부 소견 1
        /// 0:정상
        /// 1:만성 위염 2:활동성 위염 3:급성 위염
        /// 4:다발성 미란
        /// 5:일차성 미상궤양 6:이차성 미상궤양 7:이차성 미쌍궤양 8:분문만(유문만)부미상궤양 9:유문부미상궤양 10:전정부미상궤양 11:궤양성반흔 12:만기위암
        /// 13:조기위암
        /// 14:기타
        /// </summary>
        [Edi("20200101", 1, 52)]
        [Edi("20210101", 1, 52)]
        [Edi("20220101", 1, 52)]
        [Edi("20230101", 1, 52)]
        [Edi("20240101", 1, 52)]
        [Edi("20250101", 1, 52)]
        public string GsGastricFundus1 { get; set; }
        /// <summary>
        /// WORKLIST 영상 메타데이터
        /// 2. GS_GASTRIC_BODY_1 : 위체부 소견 1
        /// 0:정상
        /// 1:만성 위염 2:활동성 위염 3:급성 위염
        /// 4:다발성 미란
        /// 5:일차성 미상궤양 6:이차성 미상궤양 7:이차성 미쌍궤양 8:분문만(유문만)부미상궤양 9:유문부미상궤양 10:전정부미상궤양 11:궤양성반흔 12:만기위암
        /// 13:조기위암
        /// 14:기타
        /// </summary>
        [Edi("20200101", 1, 53)]
        [Edi("20210101", 1, 53)]
        [Edi("20220101", 1, 53)]
        [Edi("20230101", 1, 53)]
        [Edi("20240101", 1, 53)]
        [Edi("20250101", 1, 53)]
        public string GsGastricBody1 { get; set; }
        /// <summary>
        /// WORKLIST 영상 메타데이터
        /// 3. GS_GASTRIC_ANTRAL_1 : 위전정부 소견 1
        /// 0:정상
        /// 1:만성 위염 2:활동성 위염 3:급성 위염
        /// 4:다발성 미란
        /// 5:일차성 미상궤양 6:이차성 미상궤양 7:이차성 미쌍궤양 8:분문만(유문만)부미상궤양 9:유문부미상궤양 10:전정부미상궤양 11:궤양성반흔 12:만기위암
        /// 13:조기위암
        /// 14:기타
        /// </summary>
        [Edi("20200101", 1, 54)]
        [Edi("20210101", 1, 54)]
        [Edi("20220101", 1, 54)]
        [Edi("20230101", 1, 54)]
        [Edi("20240101", 1, 54)]
        [Edi("20250101", 1, 54)]
        public string GsGastricAntral1 { get; set; }
        /// <summary>
        /// WORKLIST 영상 메타데이터
        /// 4. GS_GASTRIC_CARDIA_1 : 위분문부 소견 1
        /// 0:정상
        /// 1:만성 위염 2:활동성 위염 3:급성 위염
        /// 4:다발성 미란
        /// 5:일차성 미상궤양 6:이차성 미상궤양 7:이차성 미쌍궤양 8:분문만(유문만)부미상궤양 9:유문부미상궤양 10:전정부미상궤양 11:궤양성반흔 12:만기위암
        /// 13:조기위암
        /// 14:기타
        /// </summary>
        [Edi("20200101", 1, 55)]
        [Edi("20210101", 1, 55)]
        [Edi("20220101", 1, 55)]
        [Edi("20230101", 1, 55)]
        [Edi("20240101", 1, 55)]
        [Edi("20250101", 1, 55)]
        public string GsGastricCardia1 { get; set; }
        /// <summary>
        /// WORKLIST 영상 메타데이터
        /// 5. GS_LESSER_CURVATURE_1 : 소만곡부
        /// 0:정상
        /// 1:만성 위염 2:활동성 위염 3:급성 위염
        /// 4:다발성 미란
        /// 5:일차성 미상궤양 6:이차성 미상궤양 7:이차성 미쌍궤양 8:분문만(유문만)부미상궤양 9:유문부미상궤양 10:전정부미상궤양 11:궤양성반흔 12:만기위암
        /// 13:조기위암
        /// 14:기타
        /// </summary>
        [Edi("20200101", 1, 56)]
        [Edi("20210101", 1, 56)]
        [Edi("20220101", 1, 56)]
        [Edi("20230101", 1, 56)]
        [Edi("20240101", 1, 56)]
        [Edi("20250101", 1, 56)]
        public string GsLesserCurvature1 { get; set; }
        /// <summary>
        /// WORKLIST 영상 메타데이터
        /// 6. GS_GREATER_CURVATURE_1 : 대만곡부
        /// 0:정상
        /// 1:만성 위염 2:활동성 위염 3:급성 위염
        /// 4:다발성 미란
        /// 5:일차성 미상궤양 6:이차성 미상궤양 7:이차성 미쌍궤양 8:분문만(유문만)부미상궤양 9:유문부미상궤양 10:전정부미상궤양 11:궤양성반흔 12:만기위암
        /// 13:조기위암
        /// 14:기타
        /// </summary>
        [Edi("20200101", 1, 57)]
        [Edi("20210101", 1, 57)]
        [Edi("20220101", 1, 57)]
        [Edi("20230101", 1, 57)]
        [Edi("20240101", 1, 57)]
        [Edi("20250101", 1, 57)]
        public string GsGreaterCurvature1 { get; set; }
    }
}
