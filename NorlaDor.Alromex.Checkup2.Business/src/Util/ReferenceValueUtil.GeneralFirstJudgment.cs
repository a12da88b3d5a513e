/*
 * Turns one checkup's measurements, questionnaire answers and known diseases into a
 * GeneralFirstJudgment of boolean flags. GetGeneralFirstJudgment reduces each category to a
 * ReferenceResultTypes value, merging several lab results through EnumUtil.GetMax where a category
 * has more than one. A category's Abnormal result sets its B flag, ForObservation sets its R1 or
 * R2 flag, and UnknownType sets its D flag. CheckSyntheticResult then reads those flags back by
 * reflection to build the synthetic summaries, so it must run after every other flag is assigned.
 */
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {
        /// <summary>
        /// Returns true only when all four lipid results are Normal; unlike
        /// GetGeneralFirstJudgment, it skips the medication and known-disease override.
        /// </summary>
        public static bool GetIsBloodTotalCholesterolNormal(Checkup checkup, GeneralFirst generalFirst)
        {
            var isTotalCholesterolResultNormal = GetTotalCholesterolResult(checkup, generalFirst.BloodTotalCholesterol) == ReferenceResultTypes.Normal;
            var isHDLCholesterolResultNormal = GetHDLCholesterolResult(checkup, generalFirst.BloodHDLCholesterol) == ReferenceResultTypes.Normal;
            var isTriglycerideResultNormal = GetTriglycerideResult(checkup, generalFirst.BloodTriglycerides) == ReferenceResultTypes.Normal;
            // When BloodLDLCholesterol is null, empty or whitespace, the LDL judgment falls back
            // to BloodLDLCholesterolMeasureValue.
            var isLDLCholesterolResultNormal = GetLDLCholesterolResult(checkup, string.IsNullOrWhiteSpace(generalFirst.BloodLDLCholesterol) ? generalFirst.BloodLDLCholesterolMeasureValue : generalFirst.BloodLDLCholesterol) == ReferenceResultTypes.Normal;

            return isTotalCholesterolResultNormal && isHDLCholesterolResultNormal && isTriglycerideResultNormal && isLDLCholesterolResultNormal;
        }

        /// <summary>
        /// Returns true only when the AST, ALT and GTP results are all Normal.
        /// </summary>
        public static bool GetIsHepatismNormal(Checkup checkup, GeneralFirst generalFirst)
        {
            var isASTResultNormal = GetASTResult(checkup, generalFirst.BloodAST) == ReferenceResultTypes.Normal;
            var isALTResultNormal = GetALTResult(checkup, generalFirst.BloodALT) == ReferenceResultTypes.Normal;
            var isGTPResultNormal = GetGTPResult(checkup, generalFirst.BloodGTP) == ReferenceResultTypes.Normal;

            return isASTResultNormal && isALTResultNormal && isGTPResultNormal;
        }

        /// <summary>
        /// Returns true if any bool property marked with SyntheticResultTypeAttribute for the
        /// requested type holds true, and false if none does. It also returns false when no
        /// property is marked at all.
        /// </summary>
        private static bool CheckSyntheticResult(GeneralFirstJudgment generalFirstJudgment, SyntheticResultType syntheticResultType)
        {
            bool result = false;
            // Filters by attribute presence, inherited attributes included, so unmarked properties
            // are never read.
            var properties = generalFirstJudgment.GetType().GetProperties().Where(x => x.GetCustomAttributes(typeof(SyntheticResultTypeAttribute), true).Length > 0);
            foreach (var property in properties)
            {
                foreach (SyntheticResultTypeAttribute attribute in property.GetCustomAttributes(false))
                {
                    object value = property.GetValue(generalFirstJudgment);
                    // The single & binds tighter than &&, so the unboxing cast runs only after
                    // value has been confirmed to be a bool. A match sets result but does not stop
                    // the loop.
                    if (value is bool && attribute.SyntheticResultType == syntheticResultType & (bool)value)
                        result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Each category result is computed first; the judgment object is filled in afterwards.
        /// </summary>
        public static GeneralFirstJudgment GetGeneralFirstJudgment(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, DTypeDiseases dTypeDiseases)
        {
            // When GetBmiType returns B1, the enum's default value stands in for the BMI result,
            // so only the waist result and that default go into the merge.
            var bmiCircumferenceResult = EnumUtil<ReferenceResultTypes>.GetMax(
                 GetWaistResult(checkup, generalFirst.PhysicalWaist),
                 GetBmiType(checkup, generalFirst.PhysicalBMI) == BmiType.B1 ? default(ReferenceResultTypes) : GetBMIResult(checkup, generalFirst.PhysicalBMI));

            // Taking hypertension medication or an existing hypertension diagnosis forces
            // UnknownType. That skips the pressure readings, so the case reaches only
            // DTypeHypertensive and never the B or R2 flag.
            var bloodPressureResult = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationHypertension) || dTypeDiseases.IsHypertension
                ? ReferenceResultTypes.UnknownType
                : EnumUtil<ReferenceResultTypes>.GetMax(
                    GetMaxBloodPressureResult(checkup, generalFirst.PhysicalMaxBloodPressure),
                    GetMinBloodPressureResult(checkup, generalFirst.PhysicalMinBloodPressure));


            // The same override applies here: medication or a known dyslipidemia diagnosis yields
            // UnknownType instead of merging the four lipid results.
            var dyslipidemiaResult = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia) || dTypeDiseases.IsDyslipidemia
                ? ReferenceResultTypes.UnknownType
                : EnumUtil<ReferenceResultTypes>.GetMax(
                    GetTotalCholesterolResult(checkup, generalFirst.BloodTotalCholesterol),
                    GetTriglycerideResult(checkup, generalFirst.BloodTriglycerides),
                    GetHDLCholesterolResult(checkup, generalFirst.BloodHDLCholesterol),
                    GetLDLCholesterolResult(checkup, string.IsNullOrWhiteSpace(generalFirst.BloodLDLCholesterol) ? generalFirst.BloodLDLCholesterolMeasureValue : generalFirst.BloodLDLCholesterol));

            // This is a plain bool rather than a result type. When it is true, it suppresses all
            // three chest X-ray flags below and sets DTypePhthisis.
            var phthisisResult = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis) || dTypeDiseases.IsPhthisis;

            // The liver, kidney and anemia results have no medication override in this method, so
            // they can only reach B or R1 flags.
            var hepatismResult = EnumUtil<ReferenceResultTypes>.GetMax(
                  GetASTResult(checkup, generalFirst.BloodAST),
                  GetALTResult(checkup, generalFirst.BloodALT),
                  GetGTPResult(checkup, generalFirst.BloodGTP));

            var diabeticResult = YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationDiabetic) || dTypeDiseases.IsDiabetic
                ? ReferenceResultTypes.UnknownType
                : GetFastingBloodSugarResult(checkup, generalFirst.BloodFastingBloodSugar);

            var kidneyResult = EnumUtil<ReferenceResultTypes>.GetMax(
                GetSerumCreatinineResult(checkup, generalFirst.BloodSerumCreatinine),
                GetEGFRResult(checkup, generalFirst.BloodEGFR),
                GetUroscopyResult(generalFirst.Uroscopy));

            var anemiaResult = GetHemoglobinResult(checkup, generalFirst.BloodHemoglobin);

            // The osteoporosis, other-detail, depression, hepatitis C and early psychosis results
            // are each worked out by a single helper. Depression, hepatitis C and early psychosis
            // also receive the questionnaire answer and the known-disease flag.
            var osteoporosisResult = GetOsteoporosisResult(generalFirst);

            var bTypeOtherResult = GetBTypeOtherDetailResult(checkup, generalFirst);

            var depressionResult = GetDepressionResult(checkup, generalQuestionnaire.MedicalHistoryMedicationDepression, generalSecond, dTypeDiseases.IsDepression);

            var hepatitisCResult = GetHepatitisCResult(generalFirst, generalQuestionnaire.MedicalHistoryMedicationHepatitisC, dTypeDiseases.IsHepatitisC);

            var earlyPsychosisResult = GetEarlyPsychosisResult(checkup, generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis, generalSecond, dTypeDiseases.IsEarlyPsychosis);

            var generalFirstJudgment = new GeneralFirstJudgment();
            // Stamps today's local date as year, month and day in eight digits, with no
            // separators.
            generalFirstJudgment.JudgementDate = DateTime.Today.ToString("yyyyMMdd");
            // Within this group, a category is flagged only when its result equals Abnormal
            // exactly.
            generalFirstJudgment.BTypeObesity = bmiCircumferenceResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeHypertension = bloodPressureResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeDyslipidemia = dyslipidemiaResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeLiver = hepatismResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeDiabetic = diabeticResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeKidney = kidneyResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeAnemia = anemiaResult == ReferenceResultTypes.Abnormal;
            generalFirstJudgment.BTypeOsteoporosis = osteoporosisResult == ReferenceResultTypes.Abnormal;
            // The chest X-ray flags compare ChestRadiationResult against fixed code lists using
            // ObjectHelper.In.
            generalFirstJudgment.BTypeInactivePhthisis = !phthisisResult && ObjectHelper.In(generalFirst.ChestRadiationResult, new object[] { "13" });
            generalFirstJudgment.BTypeOther = bTypeOtherResult.Count > 0;
            // Only the first entry of the other-detail list is kept, and an empty list gives an
            // empty string.
            generalFirstJudgment.BTypeOtherDetail = bTypeOtherResult.Count > 0 ? bTypeOtherResult[0] : string.Empty;

            generalFirstJudgment.R1TypePhthisis = !phthisisResult && ObjectHelper.In(generalFirst.ChestRadiationResult, new object[] { "07", "87", "97" });
            generalFirstJudgment.R1TypeChest = !phthisisResult && ObjectHelper.In(generalFirst.ChestRadiationResult, new object[] { "08", "09", "89", "90" });
            generalFirstJudgment.R1TypeLiver = hepatismResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R1TypeKidney = kidneyResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R1TypeAnemia = anemiaResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R1TypeOsteoporosis = osteoporosisResult == ReferenceResultTypes.ForObservation;
            // This flag is set if either ear's hearing value equals "2".
            generalFirstJudgment.R1TypeBradyacusia = "2".Equals(generalFirst.PhysicalLeftHearing) || "2".Equals(generalFirst.PhysicalRightHearing);
            generalFirstJudgment.R1TypeObesity = bmiCircumferenceResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R1TypeDepression = depressionResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R1TypeHepatitisC = hepatitisCResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R1TypeEarlyPsychosis = earlyPsychosisResult == ReferenceResultTypes.ForObservation;

            // Blood pressure, diabetes and dyslipidemia report ForObservation through R2 flags
            // rather than R1.
            generalFirstJudgment.R2TypeHypertensive = bloodPressureResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R2TypeDiabetic = diabeticResult == ReferenceResultTypes.ForObservation;
            generalFirstJudgment.R2TypeDyslipidemia = dyslipidemiaResult == ReferenceResultTypes.ForObservation;

            // The D flags mirror the UnknownType overrides above, except phthisis, which copies
            // its bool directly.
            generalFirstJudgment.DTypeHypertensive = bloodPressureResult == ReferenceResultTypes.UnknownType;
            generalFirstJudgment.DTypeDiabetes = diabeticResult == ReferenceResultTypes.UnknownType;
            generalFirstJudgment.DTypeDyslipidemia = dyslipidemiaResult == ReferenceResultTypes.UnknownType;
            generalFirstJudgment.DTypePhthisis = phthisisResult;
            generalFirstJudgment.DTypeDepression = depressionResult == ReferenceResultTypes.UnknownType;
            generalFirstJudgment.DTypeHepatitisC = hepatitisCResult == ReferenceResultTypes.UnknownType;
            generalFirstJudgment.DTypeEarlyPsychosis = earlyPsychosisResult == ReferenceResultTypes.UnknownType;

            // These calls must follow every B, R1, R2 and D assignment, because the reflection
            // reads the values already set on the object.
            generalFirstJudgment.SyntheticResultBType = CheckSyntheticResult(generalFirstJudgment, SyntheticResultType.B);
            generalFirstJudgment.SyntheticResultR1Type = CheckSyntheticResult(generalFirstJudgment, SyntheticResultType.R1);
            generalFirstJudgment.SyntheticResultR2Type = CheckSyntheticResult(generalFirstJudgment, SyntheticResultType.R2);
            generalFirstJudgment.SyntheticResultDType = CheckSyntheticResult(generalFirstJudgment, SyntheticResultType.D);
            // SyntheticResultAType is the inverse: it is true when no bool property marked for
            // type A is true.
            generalFirstJudgment.SyntheticResultAType = !CheckSyntheticResult(generalFirstJudgment, SyntheticResultType.A);

            return generalFirstJudgment;
        }
    }
}
