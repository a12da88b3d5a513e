using System;

namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    /// <summary>
    /// 대장암 검진 > 빈값 > 22년~
    /// </summary>
    public class EmptyColorectalCancer
    {
        #region 대변잠혈
        /// <summary>
        /// 대상별구분
        /// </summary>
        public string IsColonoscopy { get; set; }

        /// <summary>
        /// 대장암 - 대변잠혈 - 검사방법
        /// </summary>
        public string OccultBloodExamMethod { get; set; }

        /// <summary>
        /// 대장암 - 대변잠혈 - 검사결과
        /// </summary>
        public string OccultBloodExamResult { get; set; }

        /// <summary>
        /// 대장암 - 대변잠혈 - 판정기준
        /// </summary>
        public string OccultBloodStandard { get; set; }

        /// <summary>
        /// 대장암 - 대변잠혈 - 수치
        /// </summary>
        public string OccultBloodValue { get; set; }

        /// <summary>
        /// 대장암 - 대변잠혈 - 검사시행장소
        /// </summary>
        public string OccultBloodExamPlace { get; set; }

        /// <summary>
        /// 대장암 - 대변잠혈 - 검사일
        /// </summary>
        public string OccultBloodExamDate { get; set; }
        #endregion

        #region Double Contrast
        /// <summary>
        /// 대장암 - Double Contrast - 검사방법
        /// </summary>
        public string DoubleContrastExamMethod { get; set; }

        #region 1차 소견
        /// <summary>
        /// 대장암 - Double Contrast - 1차 소견
        /// </summary>
        public string DoubleContrastOpinion1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Terminal Ileum 소견
        /// </summary>
        public string DcTerminalIleal1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Appendix 소견
        /// </summary>
        public string DcAppendix1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Colon_ascendens 소견
        /// </summary>
        public string DcColonAscendens1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Hepatic flexure 소견
        /// </summary>
        public string DcHepaticFlexure1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Transverse colon 소견
        /// </summary>
        public string DcTransverseColon1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Splenic flexure 소견
        /// </summary>
        public string DcSplenicFlexure1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Colon_descendens 소견
        /// </summary>
        public string DcColonDescendens1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Sigmoid colon 소견
        /// </summary>
        public string DcSigmoidColon1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Rectum 소견
        /// </summary>
        public string DcRectum1 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Anus 소견
        /// </summary>
        public string DcAnus1 { get; set; }
        #endregion

        #region 2차 소견
        /// <summary>
        /// 대장암 - Double Contrast - 2차 소견
        /// </summary>
        public string DoubleContrastOpinion2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Terminal Ileum 소견
        /// </summary>
        public string DcTerminalIleal2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Appendix 소견
        /// </summary>
        public string DcAppendix2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Colon_ascendens 소견
        /// </summary>
        public string DcColonAscendens2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Hepatic flexure 소견
        /// </summary>
        public string DcHepaticFlexure2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Transverse colon 소견
        /// </summary>
        public string DcTransverseColon2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Splenic flexure 소견
        /// </summary>
        public string DcSplenicFlexure2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Colon_descendens 소견
        /// </summary>
        public string DcColonDescendens2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Sigmoid colon 소견
        /// </summary>
        public string DcSigmoidColon2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Rectum 소견
        /// </summary>
        public string DcRectum2 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Anus 소견
        /// </summary>
        public string DcAnus2 { get; set; }
        #endregion

        #region 3차 소견
        /// <summary>
        /// 대장암 - Double Contrast - 3차 소견
        /// </summary>
        public string DoubleContrastOpinion3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Terminal Ileum 소견
        /// </summary>
        public string DcTerminalIleal3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Appendix 소견
        /// </summary>
        public string DcAppendix3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Colon_ascendens 소견
        /// </summary>
        public string DcColonAscendens3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Hepatic flexure 소견
        /// </summary>
        public string DcHepaticFlexure3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Transverse colon 소견
        /// </summary>
        public string DcTransverseColon3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Splenic flexure 소견
        /// </summary>
        public string DcSplenicFlexure3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Colon_descendens 소견
        /// </summary>
        public string DcColonDescendens3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Sigmoid colon 소견
        /// </summary>
        public string DcSigmoidColon3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Rectum 소견
        /// </summary>
        public string DcRectum3 { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - Anus 소견
        /// </summary>
        public string DcAnus3 { get; set; }
        #endregion

        #region 결과
        /// <summary>
        /// 대장암 - Double Contrast - 결과 - fungus
        /// </summary>
        public string DoubleContractOpinionFungus { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Hemorrhoids
        /// </summary>
        public string DcHemorrhoids { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Nonspecific colitis
        /// </summary>
        public string DcNonSpecificColitis { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Ischemic enteritis
        /// </summary>
        public string DcIschemicEnteritis { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Ulcerative colitis
        /// </summary>
        public string DcUlcerativeColitis { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Crohn disease
        /// </summary>
        public string DcCrohnDisease { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Intestinal tuberculosis
        /// </summary>
        public string DcIntestinalTuberculosis { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Diverticulosis
        /// </summary>
        public string DcDiverticulosis { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Colonic submucosal tumor
        /// </summary>
        public string DcColonicSubmucosalTumor { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - Colonic lymphoid hyperplasia
        /// </summary>
        public string DcColoniclymphoidHyperplasia { get; set; }
        #endregion

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - 기타
        /// </summary>
        public string DoubleContractOpinionEtc { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 결과 - 기타 - 기록
        /// </summary>
        public string DoubleContractOpinionEtcRecording { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 검사시행장소
        /// </summary>
        public string DoubleContractExamPlace { get; set; }

        /// <summary>
        /// 대장암 - Double Contrast - 검사일
        /// </summary>
        public string DoubleContractExamDate { get; set; }
        #endregion

        #region Colonoscopy
        /// <summary>
        /// 대장암 - Colonoscopy - Cecal intubation
        /// </summary>
        public string CecalIntubation { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Bowel preparation
        /// </summary>
        public string BowelPreparation { get; set; }

        #region 1차 소견
        /// <summary>
        /// 대장암 - Colonoscopy - 1차 소견
        /// </summary>
        public string ColonoscopyOpinion1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Terminal Ileum 소견
        /// </summary>
        public string CsTerminalIleal1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Appendix 소견
        /// </summary>
        public string CsAppendix1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Colon_ascendens 소견
        /// </summary>
        public string CsColonAscendens1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Hepatic flexure 소견
        /// </summary>
        public string CsHepaticFlexure1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Transverse colon 소견
        /// </summary>
        public string CsTransverseColon1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Splenic flexure 소견
        /// </summary>
        public string CsSplenicFlexure1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Colon_descendens 소견
        /// </summary>
        public string CsColonDescendens1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Sigmoid colon 소견
        /// </summary>
        public string CsSigmoidColon1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Rectum 소견
        /// </summary>
        public string CsRectum1 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Anus 소견
        /// </summary>
        public string CsAnus1 { get; set; }
        #endregion

        #region 2차 소견
        /// <summary>
        /// 대장암 - Colonoscopy - 2차 소견
        /// </summary>
        public string ColonoscopyOpinion2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Terminal Ileum 소견
        /// </summary>
        public string CsTerminalIleal2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Appendix 소견
        /// </summary>
        public string CsAppendix2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Colon_ascendens 소견
        /// </summary>
        public string CsColonAscendens2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Hepatic flexure 소견
        /// </summary>
        public string CsHepaticFlexure2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Transverse colon 소견
        /// </summary>
        public string CsTransverseColon2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Splenic flexure 소견
        /// </summary>
        public string CsSplenicFlexure2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Colon_descendens 소견
        /// </summary>
        public string CsColonDescendens2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Sigmoid colon 소견
        /// </summary>
        public string CsSigmoidColon2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Rectum 소견
        /// </summary>
        public string CsRectum2 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Anus 소견
        /// </summary>
        public string CsAnus2 { get; set; }
        #endregion

        #region 3차 소견
        /// <summary>
        /// 대장암 - Colonoscopy - 3차 소견
        /// </summary>
        public string ColonoscopyOpinion3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Terminal Ileum 소견
        /// </summary>
        public string CsTerminalIleal3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Appendix 소견
        /// </summary>
        public string CsAppendix3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Colon_ascendens 소견
        /// </summary>
        public string CsColonAscendens3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Hepatic flexure 소견
        /// </summary>
        public string CsHepaticFlexure3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Transverse colon 소견
        /// </summary>
        public string CsTransverseColon3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Splenic flexure 소견
        /// </summary>
        public string CsSplenicFlexure3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Colon_descendens 소견
        /// </summary>
        public string CsColonDescendens3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Sigmoid colon 소견
        /// </summary>
        public string CsSigmoidColon3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Rectum 소견
        /// </summary>
        public string CsRectum3 { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Anus 소견
        /// </summary>
        public string CsAnus3 { get; set; }
        #endregion

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Fungus
        /// </summary>
        public string ColonoscopyOpinionFungus { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - Fungus 제거
        /// </summary>
        public string ColonoscopyFungusRemove { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 전처치재료
        /// </summary>
        public string PretreatmentMaterial { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Hemorrhoids
        /// </summary>
        public string CsHemorrhoids { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Nonspecific colitis
        /// </summary>
        public string CsNonSpecificColitis { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Ischemic enteritis
        /// </summary>
        public string CsIschemicEnteritis { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Ulcerative colitis
        /// </summary>
        public string CsUlcerativeColitis { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Crohn disease
        /// </summary>
        public string CsCrohnDisease { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Intestinal tuberculosis
        /// </summary>
        public string CsIntestinalTuberculosis { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Diverticulosis
        /// </summary>
        public string CsDiverticulosis { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Colonic  submucosal tumor
        /// </summary>
        public string CsColonicSubmucosalTumor { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - Colonic lymphoid hyperplasia
        /// </summary>
        public string CsColoniclymphoidHyperplasia { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - 기타
        /// </summary>
        public string ColonoscopyOpinionEtc { get; set; }

        /// <summary>
        /// 대장암 - Colonoscopy - 결과 - 기타 - 기록
        /// </summary>
        public string ColonoscopyOpinionEtcRecording { get; set; }
        #endregion

        #region 대장암 조직검사 (Colon biopsy)
        /// <summary>
        /// 대장암 조직검사 (Colon biopsy) - 필요여부
        /// </summary>
        public string ColonBiospyNeed { get; set; }

        /// <summary>
        /// 대장암 조직검사 (Colon biopsy) - 별도 비용 부과
        /// </summary>
        public string ColonBiospySeparateCharge { get; set; }

        /// <summary>
        /// 대장암 조직검사 (Colon biopsy) - Forceps
        /// </summary>
        public string ColonForceps { get; set; }
        #endregion

        #region 대장암 조직검사 결과 (Colon biopsy)
        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Result
        /// </summary>
        public string ColonBiospyResult { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Exam count
        /// </summary>
        public string ColonBiospyExamCount { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Adenocarcinoma, well
        /// </summary>
        public string CbAdenocarcinomaWell { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Adenocarcinoma, moderately
        /// </summary>
        public string CbAdenocarcinomaModerately { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Adenocarcinoma, poorly
        /// </summary>
        public string CbAdenocarcinomaPoorly { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Mucinous carcinoma
        /// </summary>
        public string CbMucinousCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Signet ring cell carcinoma
        /// </summary>
        public string CbSignetRingCellCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Adenosquamous carcinoma
        /// </summary>
        public string CbAdenosquamousCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Squamous carcinoma
        /// </summary>
        public string CbSquamousCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Small cell carcinoma
        /// </summary>
        public string CbSmallCellCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Large cell carcinoma
        /// </summary>
        public string CbLargeCellCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Undifferentiated carcinoma
        /// </summary>
        public string CbUndifferentiatedCarcinoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Mlignant lymphoma
        /// </summary>
        public string CbMlignantLymphoma { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - Neuroendocrine tumor
        /// </summary>
        public string CbNeuroendocrineTumor { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타
        /// </summary>
        public string ColonBiospyCancerEtc { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - 기록
        /// </summary>
        public string ColonBiospyCancerRecording { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - Neuroendocrine tumor
        /// </summary>
        public string CbEtcNeuroendocrineTumor { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - Non Epithelial tumor
        /// </summary>
        public string CbEtcNonEpithelialTumor { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - Anal cancer
        /// </summary>
        public string CbEtcAnalCancer { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - Terminal ileum cancer
        /// </summary>
        public string CbEtcTerminalIleumCancer { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - 추가
        /// </summary>
        public string ColonBiospyEtc { get; set; }

        /// <summary>
        /// 대장암 조직검사 결과 (Colon biopsy) - 기타 - 추가 - 기록
        /// </summary>
        public string ColonBiospyEtcRecording { get; set; }
        #endregion

        #region 대장암 검사
        /// <summary>
        /// 대장암 검사 - 검사시행장소
        /// </summary>
        public string ColonoscopyExamPlace { get; set; }

        /// <summary>
        /// 대장암 검사 - 검사일
        /// </summary>
        public string ColonoscopyExamDate { get; set; }

        /// <summary>
        /// 대장암 검사 - 결과
        /// </summary>
        public string ColorectalCancerResult { get; set; }

        /// <summary>
        /// 대장암 검사 - 결과 - 기존 대장암
        /// </summary>
        public string ExistingColorectalCancer { get; set; }

        /// <summary>
        /// 대장암 검사 - 결과 - 기타
        /// </summary>
        public string ColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// 대장암 검사 - 보건소 권고
        /// </summary>
        public string ColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 검사 - 대변잠혈 - 결과
        /// </summary>
        public string ObColorectalCancerResult { get; set; }

        /// <summary>
        /// 대장암 검사 - 대변잠혈 - 결과 - 기타
        /// </summary>
        public string ObColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// 대장암 검사 - 대변잠혈 - 보건소 권고
        /// </summary>
        public string ObColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 검사 - Double Contrast - 결과
        /// </summary>
        public string DcColorectalCancerResult { get; set; }

        /// <summary>
        /// 대장암 검사 - Double Contrast - 결과 - 기타
        /// </summary>
        public string DcColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// 대장암 검사 - Double Contrast - 보건소 권고
        /// </summary>
        public string DcColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 결과
        /// </summary>
        public string CsColorectalCancerResult { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 결과 - 기타
        /// </summary>
        public string CsColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 보건소 권고
        /// </summary>
        public string CsColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// 대장암 검사 - 판정 의사명
        /// </summary>
        public string ColorectalCancerDoctorName { get; set; }

        /// <summary>
        /// 대장암 검사 - 주민등록번호
        /// </summary>
        public string ColorectalCancerDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// 대장암 검사 - 대변잠혈 - 판정 의사코드
        /// </summary>
        public string ColorectalCancerObDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 검사 - 대변잠혈 - 결과 발표일
        /// </summary>
        public string ColorectalCancerObResultDate { get; set; }

        /// <summary>
        /// 대장암 검사 - Double Contrast - 판독 의사코드
        /// </summary>
        public string ColorectalCancerDcDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 검사 - Double Contrast - 결과 발표일
        /// </summary>
        public string ColorectalCancerDcResultDate { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 검사 의사코드
        /// </summary>
        public string ColorectalCancerCsDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 검사 결과 발표일
        /// </summary>
        public string ColorectalCancerCsResultDate { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 판독 의사코드
        /// </summary>
        public string ColorectalCancerReadingDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 검사 - 검사 의사코드
        /// </summary>
        public string ColorectalCancerExamDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 검사 - 검사 의사코드
        /// </summary>
        public string ColorectalCancerPathologyDoctorUserID { get; set; }

        /// <summary>
        /// 대장암 검사 - 비급여 포함
        /// </summary>
        public string ColorectalCancerIncludingFee { get; set; }

        /// <summary>
        /// 대장암 검사 - 대변잠혈 - 장애인
        /// </summary>
        public string ColorectalCancerObDisabledPersonFee { get; set; }

        /// <summary>
        /// 대장암 검사 - Double Contrast - 장애인
        /// </summary>
        public string ColorectalCancerDcDisabledPersonFee { get; set; }

        /// <summary>
        /// 대장암 검사 - Colonoscopy - 장애인
        /// </summary>
        public string ColorectalCancerCsDisabledPersonFee { get; set; }
        #endregion
    }
}
