/*
 * Builds the printable first general-checkup result model from a Checkup record. GetBizModel first
 * checks that the checkup qualifies, then finds the questionnaire, first-result and second-result
 * JSON payloads in CheckupResults by category and deserializes them. It then classifies the
 * measurements through ReferenceValueUtil and the private helpers, and copies display strings and
 * paired boolean flags into a GeneralFirstResult. The helpers only turn raw result codes into
 * labels or result categories. No state is shared between calls, and the helpers have no required
 * order.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using static NorlaDor.Alromex.Checkup2.Common.Dic.TypeValue;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// Static class with no fields, so concurrent calls to GetBizModel share nothing beyond the
    /// statically imported lookup tables.
    /// </summary>
    public static class GeneralFirstResultFactory
    {
        /// <summary>
        /// Replaces the exact string "999.9" with a fixed label and passes every other value
        /// through unchanged, including null and empty.
        /// </summary>
        private static string CheckHeightWeight(string value)
        {
            // The comparison is ordinal string equality, not numeric, so "999.90" or " 999.9" are
            // not replaced. For height "170.2" and weight "999.9" the caller prints "170.2cm /
            // 계측불가kg", because the unit suffix is still appended after the label.
            if ("999.9".Equals(value))
            {
                return "계측불가";
            }
            return value;
        }

        /// <summary>
        /// Same pattern as CheckHeightWeight but for one eye: only the exact text "9.9" becomes the
        /// fixed label. For left "9.9" and right "1.0" the printed sight is the label followed by
        /// "/1.0".
        /// </summary>
        private static string GetPhysicalSight(string value)
        {
            if ("9.9".Equals(value))
            {
                return "실명";
            }
            return value;
        }

        /// <summary>
        /// Maps a single-ear hearing code to its display label; the caller joins the left and right
        /// labels with "/".
        /// </summary>
        private static string GetPhysicalHearing(string value)
        {
            switch (value)
            {
                case "1": return "정상";
                case "2": return "비정상";
                case "3": return "측정불가";
                // Any other code, including null or empty, yields an empty string, so a missing
                // side prints as nothing beside the slash (for example "정상/").
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Folds the systolic and diastolic classifications into one category, with a recorded
        /// hypertension diagnosis taking precedence over both readings.
        /// </summary>
        private static ReferenceResultTypes GetPhysicalBloodPressureResultTypes(Checkup checkup, GeneralFirst generalFirst)
        {
            // A Yes diagnosis flag short-circuits the readings entirely, so Disease is returned
            // even when both pressures would classify as Normal.
            if (YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive))
            {
                return ReferenceResultTypes.Disease;
            }

            // Both sides are classified before combining so that either reading alone can raise
            // the overall result.
            ReferenceResultTypes maxBloodPressureResult = ReferenceValueUtil.GetMaxBloodPressureResult(checkup, generalFirst.PhysicalMaxBloodPressure);
            ReferenceResultTypes minBloodPressureResult = ReferenceValueUtil.GetMinBloodPressureResult(checkup, generalFirst.PhysicalMinBloodPressure);

            // Precedence is Doubt, then Boundary, then Normal. For example, max Normal with min
            // Boundary gives Boundary, and max Doubt with min Normal gives Doubt.
            if (maxBloodPressureResult == ReferenceResultTypes.Doubt || minBloodPressureResult == ReferenceResultTypes.Doubt)
            {
                return ReferenceResultTypes.Doubt;
            }
            else if (maxBloodPressureResult == ReferenceResultTypes.Boundary || minBloodPressureResult == ReferenceResultTypes.Boundary)
            {
                return ReferenceResultTypes.Boundary;
            }
            else if (maxBloodPressureResult == ReferenceResultTypes.Normal && minBloodPressureResult == ReferenceResultTypes.Normal)
            {
                // Normal requires both sides to be Normal, so a single Normal side is not enough.
                return ReferenceResultTypes.Normal;
            }
            else
            {
                // Reached when neither side is Doubt or Boundary and at least one is not Normal,
                // for example max Normal with min None; in that case none of the four
                // blood-pressure flags is set.
                return ReferenceResultTypes.None;
            }
        }

        /// <summary>
        /// Classifies the chest radiation result code, and the branch order decides ties between
        /// the code and the diagnosis flags.
        /// </summary>
        private static BreastTomographyResultTypes GetBreastTomographyResultTypes(GeneralFirst generalFirst)
        {
            // Codes "01" and "03" win first, so they yield Normal even if BTypeInactivePhthisis or
            // the R1 flags are Yes.
            if (ObjectHelper.In(generalFirst.ChestRadiationResult, new string[] { "01", "03" }))
            {
                return BreastTomographyResultTypes.Normal;
            }
            else if (YesOrNo.Yes.Equals(generalFirst.BTypeInactivePhthisis) || "13".Equals(generalFirst.ChestRadiationResult))
            {
                // Reached either by the inactive-phthisis flag or by code "13". Because this check
                // comes before the Doubt check, the flag outranks R1TypePhthisis and R1TypeChest.
                return BreastTomographyResultTypes.InactivePhthisis;
            }
            else if (YesOrNo.Yes.Equals(generalFirst.R1TypePhthisis)
                || YesOrNo.Yes.Equals(generalFirst.R1TypeChest)
                || ObjectHelper.In(generalFirst.ChestRadiationResult, new string[] { "07", "08", "09", "83", "87", "89", "90", "93", "97" }))
            {
                // Either R1 flag or a code from the listed set gives Doubt. This happens even when
                // the code is empty, because the blank check below runs later.
                return BreastTomographyResultTypes.Doubt;
            }
            else if (string.IsNullOrWhiteSpace(generalFirst.ChestRadiationResult))
            {
                // None only when the code is blank and no earlier flag matched.
                return BreastTomographyResultTypes.None;
            }
            // Any non-blank code not listed above, for example "05", falls into Etc.
            return BreastTomographyResultTypes.Etc;
        }

        /// <summary>
        /// Produces the suffix text shown after the Doubt or Etc checkbox, so each caller passes
        /// whether its own category was chosen.
        /// </summary>
        private static string GetChestRadiationResult(bool option, string value)
        {
            // An unselected category gets an empty suffix, so at most one of the two suffix fields
            // carries text for a given checkup.
            if (!option)
            {
                return string.Empty;
            }
            // The return value of TryGetValue is ignored; when the code has no entry, result keeps
            // the default null and the method returns ": " with nothing after it.
            ChestRadiationResultName.TryGetValue(value, out string result);
            return ": " + result;
        }

        /// <summary>
        /// Returns null whenever the checkup does not qualify for this printout or lacks the
        /// required payloads; otherwise it returns a fully populated model. Deserialization errors
        /// are not caught here and propagate to the caller.
        /// </summary>
        public static GeneralFirstResult GetBizModel(Checkup checkup)
        {
            // Each guard below returns null instead of throwing, so callers must treat null as "no
            // page to print".
            if (checkup == null)
            {
                return null;
            }
            // The checkup must include the general diagnosis detail.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralDiagnosis))
            {
                return null;
            }
            // The result print item must also have been requested.
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.Result))
            {
                return null;
            }
            // Checkups flagged IsLifeTurningPoint produce no model from this factory, even when
            // all other conditions hold.
            if (checkup.IsLifeTurningPoint)
            {
                return null;
            }

            // FirstOrDefault takes the first entry of the category, so duplicates after it are
            // ignored. The null-conditional yields null when no entry exists, which the blank
            // check then turns into a null model.
            string generalQuestionnaireResults = checkup.CheckupResults.FirstOrDefault((c) => CheckupResultCategoryDetailTypes.GeneralQuestionnaire.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(generalQuestionnaireResults))
            {
                return null;
            }
            // The questionnaire is required because the consultation and elderly questionnaire
            // fields below read it without a null check.
            GeneralQuestionnaire generalQuestionnaire = JsonConvert.DeserializeObject<GeneralQuestionnaire>(generalQuestionnaireResults);

            // The first-result payload is required for the same reason: almost every field below
            // reads generalFirst directly.
            string generalFirstResults = checkup.CheckupResults.FirstOrDefault((c) => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(generalFirstResults))
            {
                return null;
            }
            GeneralFirst generalFirst = JsonConvert.DeserializeObject<GeneralFirst>(generalFirstResults);

            // Unlike the two payloads above, the second-result payload is optional.
            string generalSecondResults = checkup.CheckupResults.FirstOrDefault((c) => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            // A blank payload leaves generalSecond null, and each mental-health flag below checks
            // for null first, so those flags simply stay false.
            GeneralSecond generalSecond = string.IsNullOrWhiteSpace(generalSecondResults) ? null : JsonConvert.DeserializeObject<GeneralSecond>(generalSecondResults);

            // Both elderly physical-function flags stay false unless the OldManBodyFunction detail
            // is on, so a disabled assessment prints neither normal nor problem.
            bool anormalEvaluation = false;
            bool abnormalAnswer = false;
            if (checkup.Details.OldManBodyFunction)
            {
                // The leg exam uses only its own field, while the balance classification receives
                // the whole GeneralFirst object.
                ReferenceResultTypes elderLegExamResult = ReferenceValueUtil.GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
                ReferenceResultTypes elderBodyBalanceResult = ReferenceValueUtil.GetElderBodyBalanceResult(checkup, generalFirst);
                // Problem is set when either exam is Boundary or Doubt.
                abnormalAnswer = ObjectHelper.In(elderLegExamResult, new object[] { ReferenceResultTypes.Boundary, ReferenceResultTypes.Doubt })
                    || ObjectHelper.In(elderBodyBalanceResult, new object[] { ReferenceResultTypes.Boundary, ReferenceResultTypes.Doubt });
                // Normal requires both exams to be Normal. For leg Normal with balance None,
                // neither flag is set; for leg Normal with balance Doubt, only the problem flag is
                // set.
                anormalEvaluation = (elderLegExamResult == ReferenceResultTypes.Normal && elderBodyBalanceResult == ReferenceResultTypes.Normal);
            }

            // The BMI category and blood-pressure category are computed once here and reused for
            // several flags in the initializer.
            BmiType bmiType = ReferenceValueUtil.GetBmiType(checkup, generalFirst.PhysicalBMI);
            ReferenceResultTypes bpr = GetPhysicalBloodPressureResultTypes(checkup, generalFirst);

            BreastTomographyResultTypes breastTomographyResultTypes = GetBreastTomographyResultTypes(generalFirst);
            // LDL falls back in two steps. If BloodLDLCholesterol is null or empty,
            // BloodLDLCholesterolMeasureValue is used through EmptyToDefaultVal with the
            // not-applicable label "비해당"; a non-empty BloodLDLCholesterol is printed as is.
            string ldlCholesterol = generalFirst.BloodLDLCholesterol.IsNullOrEmpty() ? generalFirst.BloodLDLCholesterolMeasureValue.EmptyToDefaultVal("비해당") : generalFirst.BloodLDLCholesterol;

            // Most sections pair a display value with its reference text and flags. Doubt flags
            // usually accept Boundary or Doubt, while IsHepatismDoubt is just the negation of
            // IsHepatismNormal. Several flags only check for exact codes, so an unknown code sets
            // none of them; hearing "3" on one side with "1" on the other sets neither the hearing
            // normal nor the hearing doubt flag. IsUroscopyDoubt is set for any non-empty code
            // other than "1" or "2". Each optional section sets an Is/IsNo pair from
            // checkup.Details, independent of whether its payload fields are filled.
            GeneralFirstResult result = new GeneralFirstResult
            {
                /**
                 *  2. 간단기초 측정평가
                 */
                // 신체계측
                PhysicalHeightWeight = CheckHeightWeight(generalFirst.PhysicalHeight) + "cm / " + CheckHeightWeight(generalFirst.PhysicalWeight) + "kg",

                // BMI(체질량지수) 계산
                PhysicalBMI = generalFirst.PhysicalBMI,
                IsBmiTypeLowWeight = bmiType == BmiType.LowWeight,
                IsBmiTypeNormal = bmiType == BmiType.Normal,
                IsBmiTypeOverWeight = bmiType == BmiType.OverWeight,
                IsBmiTypeObesity = bmiType == BmiType.Obesity,
                BmiLowWeightReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.LowWeight),
                BmiNormalReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.Normal),
                BmiOverWeightReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.OverWeight),
                BmiObesityReference = ReferenceValueUtil.GetBmiReference(checkup, BmiType.Obesity),

                // 허리둘레
                PhysicalWaist = generalFirst.PhysicalWaist,
                IsPhysicalWaistNormal = ReferenceValueUtil.GetWaistResult(checkup, generalFirst.PhysicalWaist) == ReferenceResultTypes.Normal,
                IsPhysicalWaistOver = ReferenceValueUtil.GetWaistResult(checkup, generalFirst.PhysicalWaist) == ReferenceResultTypes.Doubt,
                PhysicalWaistOverReference = ReferenceValueUtil.GetPhysicalWaistOverReference(checkup),

                // 시력
                PhysicalSight = GetPhysicalSight(generalFirst.PhysicalLeftSight) + "/" + GetPhysicalSight(generalFirst.PhysicalRightSight),
                IsCorrectedEyeSight = "Y".Equals(generalFirst.CorrectedEyesight),

                // 청력
                PhysicalHearing = GetPhysicalHearing(generalFirst.PhysicalLeftHearing) + "/" + GetPhysicalHearing(generalFirst.PhysicalRightHearing),
                IsCorrectedHearing = "Y".Equals(generalFirst.CorrectedHearing),
                IsPhysicalHearingNormal = "1".Equals(generalFirst.PhysicalLeftHearing) && "1".Equals(generalFirst.PhysicalRightHearing),
                IsPhysicalHearingDoubt = "2".Equals(generalFirst.PhysicalLeftHearing) || "2".Equals(generalFirst.PhysicalRightHearing),

                // 혈압(SBP/DBP)
                PhysicalBloodPressure = generalFirst.PhysicalMaxBloodPressure + "/" + generalFirst.PhysicalMinBloodPressure,
                IsBloodPressureNormal = bpr == ReferenceResultTypes.Normal,
                IsBloodPressureDisease = bpr == ReferenceResultTypes.Disease,
                IsBloodPressureBoundary = bpr == ReferenceResultTypes.Boundary,
                IsBloodPressureDoubt = bpr == ReferenceResultTypes.Doubt,
                BPBoundaryReference = ReferenceValueUtil.GetBloodPressureReference(checkup, ReferenceResultTypes.Boundary),
                BPDoubtReference = ReferenceValueUtil.GetBloodPressureReference(checkup, ReferenceResultTypes.Doubt),

                // 헤모글로빈
                BloodHemoglobin = generalFirst.BloodHemoglobin,
                BloodHemoglobinReference = ReferenceValueUtil.GetBloodHemoglobinReference(checkup),
                IsBloodHemoglobinNormal = ReferenceValueUtil.GetHemoglobinResult(checkup, generalFirst.BloodHemoglobin) == ReferenceResultTypes.Normal,
                IsBloodHemoglobinDoubt = ObjectHelper.In(ReferenceValueUtil.GetHemoglobinResult(checkup, generalFirst.BloodHemoglobin), new object[] { ReferenceResultTypes.Boundary, ReferenceResultTypes.Doubt }),
                IsBloodHemoglobinEtc = ReferenceValueUtil.IsBloodHemoglobinExcess(checkup, generalFirst.BloodHemoglobin),

                // 공복혈당
                BloodFastingBloodSugar = generalFirst.BloodFastingBloodSugar,
                FastingBloodSugarReference = ReferenceValueUtil.GetFastingBloodSugarReference(checkup),
                IsBloodFastingBloodSugarNormal = ReferenceValueUtil.GetBloodFastingBloodSugar(checkup, generalFirst) == ReferenceResultTypes.Normal,
                IsBloodFastingBloodSugarDisease = ReferenceValueUtil.GetBloodFastingBloodSugar(checkup, generalFirst) == ReferenceResultTypes.Disease,
                IsBloodFastingBloodSugarDiabetes = ReferenceValueUtil.GetBloodFastingBloodSugar(checkup, generalFirst) == ReferenceResultTypes.Boundary,
                IsBloodFastingBloodSugarDoubt = ReferenceValueUtil.GetBloodFastingBloodSugar(checkup, generalFirst) == ReferenceResultTypes.Doubt,

                // 총콜레스테롤
                BloodTotalCholesterol = generalFirst.BloodTotalCholesterol.EmptyToDefaultVal("비해당"),
                TotalCholesterolReference = ReferenceValueUtil.GetTotalCholesterolReference(checkup),
                IsBloodTotalCholesterolNormal = ReferenceValueUtil.GetIsBloodTotalCholesterolNormal(checkup, generalFirst),
                IsBloodTotalCholesterolDoubt = ObjectHelper.In(ReferenceValueUtil.GetTotalCholesterolResult(checkup, generalFirst.BloodTotalCholesterol), new object[] { ReferenceResultTypes.Boundary, ReferenceResultTypes.Doubt }),

                // 중성지방
                IsBloodTriglyceridesDoubt = ObjectHelper.In(ReferenceValueUtil.GetTriglycerideResult(checkup, generalFirst.BloodTriglycerides), new object[] { ReferenceResultTypes.Boundary, ReferenceResultTypes.Doubt }),

                // 고밀도 콜레스테롤
                IsBloodHDLCholesterolDoubt = ObjectHelper.In(ReferenceValueUtil.GetHDLCholesterolResult(checkup, generalFirst.BloodHDLCholesterol), new object[] { ReferenceResultTypes.Boundary, ReferenceResultTypes.Doubt }),
                IsDTypeDyslipidemia = "Y".Equals(generalFirst.DTypeDyslipidemia),
                BloodHDLCholesterol = generalFirst.BloodHDLCholesterol.EmptyToDefaultVal("비해당"),
                HDLCholesterolReference = ReferenceValueUtil.GetHDLCholesterolReference(checkup),

                // 중성지방 수치
                BloodTriglycerides = generalFirst.BloodTriglycerides.EmptyToDefaultVal("비해당"),
                TriglycerideReference = ReferenceValueUtil.GetTriglycerideReference(checkup),

                // 저밀도 콜레스테롤 수치
                BloodLDLCholesterol = ldlCholesterol,
                LDLCholesterolReference = ReferenceValueUtil.GetLDLCholesterolReference(checkup),

                // 혈청크레아티닌 수치
                BloodSerumCreatinine = generalFirst.BloodSerumCreatinine,
                SerumCreatinineReference = ReferenceValueUtil.GetSerumCreatinineReference(checkup),
                IsBloodSerumCreatinineNormal = ReferenceValueUtil.GetSerumCreatinineResult(checkup, generalFirst.BloodSerumCreatinine) == ReferenceResultTypes.Normal && ReferenceValueUtil.GetEGFRResult(checkup, generalFirst.BloodEGFR) == ReferenceResultTypes.Normal,
                IsBloodSerumCreatinineDoubt = ReferenceValueUtil.GetSerumCreatinineResult(checkup, generalFirst.BloodSerumCreatinine) == ReferenceResultTypes.Doubt || ReferenceValueUtil.GetEGFRResult(checkup, generalFirst.BloodEGFR) == ReferenceResultTypes.Doubt,

                // GFR(신사구체여과율)
                BloodEGFR = generalFirst.BloodEGFR,
                GFRReference = ReferenceValueUtil.GetGFRReference(checkup),

                // AST
                BloodAST = generalFirst.BloodAST,
                ASTReference = ReferenceValueUtil.GetASTReference(checkup),
                IsHepatismNormal = ReferenceValueUtil.GetIsHepatismNormal(checkup, generalFirst),
                IsHepatismDoubt = !ReferenceValueUtil.GetIsHepatismNormal(checkup, generalFirst),

                // ALT
                BloodALT = generalFirst.BloodALT,
                ALTReference = ReferenceValueUtil.GetALTReference(checkup),

                // GTP
                BloodGTP = generalFirst.BloodGTP,
                GTPReference = ReferenceValueUtil.GetGTPReference(checkup),

                // 요검사
                IsUroscopyNormal = "1".Equals(generalFirst.Uroscopy),
                IsUroscopyBoundary = "2".Equals(generalFirst.Uroscopy),
                IsUroscopyDoubt = !ObjectHelper.In(generalFirst.Uroscopy, new string[] { "1", "2" }) && !string.IsNullOrEmpty(generalFirst.Uroscopy),

                // 흉부방사선 검사
                IsBreastTomographyResultTypeNormal = breastTomographyResultTypes == BreastTomographyResultTypes.Normal,
                IsBreastTomographyResultTypeInactivePhthisis = breastTomographyResultTypes == BreastTomographyResultTypes.InactivePhthisis,
                IsBreastTomographyResultTypeDoubt = breastTomographyResultTypes == BreastTomographyResultTypes.Doubt,
                BreastTomographyResultTypeDoubt = GetChestRadiationResult(breastTomographyResultTypes == BreastTomographyResultTypes.Doubt, generalFirst.ChestRadiationResult),
                IsBreastTomographyResultTypeEtc = breastTomographyResultTypes == BreastTomographyResultTypes.Etc,
                BreastTomographyResultTypeEtc = GetChestRadiationResult(breastTomographyResultTypes == BreastTomographyResultTypes.Etc, generalFirst.ChestRadiationResult),

                /**
                 *  3. 일반상담기록지
                 */
                // 문진
                ConsultationProblem = BusinessUtil.GetMedicalHistoryProblem(generalQuestionnaire),
                ConsultationMedication = BusinessUtil.MedicalHistoryMedication(generalQuestionnaire),

                // 생활습관
                IsConsultationSmoking = "2".Equals(generalFirst.ConsultationSmoking),
                IsConsultationDrinking = "2".Equals(generalFirst.ConsultationDrinking),
                IsConsultationActivity = "2".Equals(generalFirst.ConsultationActivity),
                IsConsultationExercise = "2".Equals(generalFirst.ConsultationExercise),

                /**
                 *  4. 바이러스 간염 검사
                 */
                // 항원/항체
                IsHepatitisB = checkup.Details.HepatitisB,
                IsNoHepatitisB = !checkup.Details.HepatitisB,

                // B형항원
                IsHepatitisBTypeAntigenTypeNormal = "1".Equals(generalFirst.HepatitisBTypeAntigenType),
                IsHepatitisBTypeAntigenTypePrecise = ObjectHelper.In(generalFirst.HepatitisBTypeAntigenType, new string[] { "2", "3" }),
                HepatitisBTypeAntigenNumericAndStandard = "1".Equals(generalFirst.HepatitisBTypeAntigenType) ? string.Empty : "(" + generalFirst.HepatitisBTypeAntigenResultNumeric + "/" + generalFirst.HepatitisBTypeAntigenStandard + ")",

                // B형항체
                IsHepatitisBTypeAntibodyTypeNormal = "1".Equals(generalFirst.HepatitisBTypeAntibodyType),
                IsHepatitisBTypeAntibodyTypePrecise = ObjectHelper.In(generalFirst.HepatitisBTypeAntibodyType, new string[] { "2", "3" }),
                HepatitisBTypeAntibodyNumericAndStandard = "1".Equals(generalFirst.HepatitisBTypeAntibodyType) ? string.Empty : "(" + generalFirst.HepatitisBTypeAntibodyResultNumeric + "/" + generalFirst.HepatitisBTypeAntibodyStandard + ")",
                HepatitisBTypeHasAntibody = "1".Equals(generalFirst.HepatitisBTypeExamResult),
                HepatitisBTypeNoAntibody = "2".Equals(generalFirst.HepatitisBTypeExamResult),
                HepatitisBTypeDoubt = "3".Equals(generalFirst.HepatitisBTypeExamResult),
                HepatitisBTypeJudgeDelay = "4".Equals(generalFirst.HepatitisBTypeExamResult),

                // C형
                IsHepatitisC = checkup.Details.HepatitisC,
                IsNoHepatitisC = !checkup.Details.HepatitisC,
                // 항체
                IsHepatitisCTypeAntibodyTypeNormal = "1".Equals(generalFirst.HepatitisCTypeAntibodyType),
                IsHepatitisCTypeAntibodyTypePrecise = ObjectHelper.In(generalFirst.HepatitisCTypeAntibodyType, new string[] { "2", "3" }),
                HepatitisCTypeAntibodyNumericAndStandard = "1".Equals(generalFirst.HepatitisCTypeAntibodyType) ? string.Empty : "(" + generalFirst.HepatitisCTypeAntibodyResultNumeric + "/" + generalFirst.HepatitisCTypeAntibodyStandard + ")",
                HepatitisCTypeHasAntibody = "1".Equals(generalFirst.HepatitisCTypeExamResult),
                HepatitisCTypeNoAntibody = "2".Equals(generalFirst.HepatitisCTypeExamResult),

                /**
                 *  5. 노인정신건강검사를 이용한 우울증과 인지장애 평가
                 */
                // 노인 정신 건강
                IsMentalCheckup = checkup.Details.MentalCheckup,
                IsNoMentalCheckup = !checkup.Details.MentalCheckup,
                MentalPHQ9NoProblem = generalSecond != null && "1".Equals(generalSecond.MentalPHQ9),
                MentalPHQ9LightProblem = generalSecond != null && "2".Equals(generalSecond.MentalPHQ9),
                MentalPHQ9MiddleProblem = generalSecond != null && "3".Equals(generalSecond.MentalPHQ9),
                MentalPHQ9HighProblem = generalSecond != null && "4".Equals(generalSecond.MentalPHQ9),

                // 조기 정신병
                IsEarlyPsychosis = checkup.Details.EarlyPsychosis,
                IsNoEarlyPsychosis = !checkup.Details.EarlyPsychosis,
                EarlyPsychosisNoProblem = generalSecond != null && "1".Equals(generalSecond.EarlyPsychosisEvaluation),
                EarlyPsychosisProblem = generalSecond != null && "2".Equals(generalSecond.EarlyPsychosisEvaluation),

                // 인지 장애
                IsCognitiveImpairment = checkup.Details.CognitiveImpairment,
                IsNoCognitiveImpairment = !checkup.Details.CognitiveImpairment,
                MentalKDSQCNormal = generalSecond != null && "1".Equals(generalSecond.MentalKDSQC),
                MentalKDSQCDoubt = generalSecond != null && "2".Equals(generalSecond.MentalKDSQC),

                /**
                 *  8. 골밀도 검사 결과
                 **/
                IsBoneDensity = checkup.Details.BoneDensity,
                IsNoBoneDensity = !checkup.Details.BoneDensity,

                BoneDensityResult = BusinessUtil.GetBoneDensityResult(generalFirst),
                BoneDensityRegionCoxa = "1".Equals(generalFirst.BoneDensityRegion),
                BoneDensityRegionLumbar = "2".Equals(generalFirst.BoneDensityRegion),
                BoneDensityRegionEtc = "3".Equals(generalFirst.BoneDensityRegion),

                BoneDensityResultNormal = "1".Equals(generalFirst.BoneDensityResultType1) || "1".Equals(generalFirst.BoneDensityResultType2),
                BoneDensityResultOsteopenia = "2".Equals(generalFirst.BoneDensityResultType1) || "2".Equals(generalFirst.BoneDensityResultType2),
                BoneDensityResultOsteoporosis = "3".Equals(generalFirst.BoneDensityResultType1) || "3".Equals(generalFirst.BoneDensityResultType2),
                BoneDensityTScore = generalFirst.BoneDensityTScore,

                /**
                 * 9. 노인 신체 기능 평가
                 */
                // 노인신체기능
                IsOldManBodyFunction = checkup.Details.OldManBodyFunction,
                IsOldManPhysicalFunction = checkup.Details.OldManBodyFunction,
                IsNoOldManPhysicalFunction = !checkup.Details.OldManBodyFunction,
                OldManPhysicalFunctionNormal = anormalEvaluation,
                OldManPhysicalFunctionProblem = abnormalAnswer,

                // 노인문진
                IsOldManQuestionnaire = checkup.Details.OldManBodyFunction,
                IsNoOldManQuestionnaire = !checkup.Details.OldManBodyFunction,
                ExtraElderFallingNormal = "N".Equals(generalQuestionnaire.ExtraElderFalling),
                ExtraElderFallingProblem = "Y".Equals(generalQuestionnaire.ExtraElderFalling),
                ExtraElderDailyPerformNormal = "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformMeal)
                                               && "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformClothes)
                                               && "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformToilet)
                                               && "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformBath)
                                               && "Y".Equals(generalQuestionnaire.ExtraElderDailyPerformCook)
                                               && "Y".Equals(generalQuestionnaire.ExtraDailyPerformWalk),
                ExtraElderDailyPerformProblem = "N".Equals(generalQuestionnaire.ExtraElderDailyPerformMeal)
                                               || "N".Equals(generalQuestionnaire.ExtraElderDailyPerformClothes)
                                               || "N".Equals(generalQuestionnaire.ExtraElderDailyPerformToilet)
                                               || "N".Equals(generalQuestionnaire.ExtraElderDailyPerformBath)
                                               || "N".Equals(generalQuestionnaire.ExtraElderDailyPerformCook)
                                               || "N".Equals(generalQuestionnaire.ExtraDailyPerformWalk),
                IsNeedInfluenzaImmunization = "N".Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization),
                IsNeedPneumoniaImmunization = "N".Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization),
                IsNoNeedImmunization = "Y".Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization)
                                               && "Y".Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization),
                IsExtraElderDysuriaNormal = "N".Equals(generalQuestionnaire.ExtraElderDysuria),
                IsExtraElderDysuriaDoubt = "Y".Equals(generalQuestionnaire.ExtraElderDysuria)
            };
            // A new model is built on every call; nothing is cached between checkups.
            return result;
        }
    }
}
