/*
 * Grades three metabolic areas of a checkup (dyslipidemia, liver function and diabetes) into one
 * JudgeSummary each. The inputs are the first-stage blood values in GeneralFirst and, for
 * dyslipidemia and diabetes, the questionnaire's medication answer. For every blood item that has
 * a value, the reference ranges valid on the checkup date are loaded by category through
 * CheckupReferenceValueWorkflow and deserialized into a typed model. The string value is then
 * compared against those ranges in a fixed order to pick a ReferenceResultTypes value and a range
 * text. The item results are merged with EnumUtil GetMax and mapped to a GeneralFirstJudgeType,
 * while the non-empty item texts are joined with the shared separator to form the summary.
 */
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {
        /// <summary>
		/// 이상지질혈증 Summary 조회
		/// </summary>
		/// <returns>이상지질혈증 Summary</returns>
		public static JudgeSummary GetDyslipidemiaSummary(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, bool isDTypeDiseases)
        {
            // The medication answer is graded apart from the blood items. Its reference result
            // joins the GetMax merge below, its summary text leads the joined summary, and
            // isDTypeDiseases is passed to both the result helper and the summary helper.
            var medicationResult = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia);
            var medicationReferenceResult = GetReferenceResult(medicationResult, isDTypeDiseases);

            var medicationSummary = GetSummary(medicationResult, isDTypeDiseases, "이상지질혈증");

            // Value0 is every item's default. It stays when the value is null or empty, when no
            // reference value exists for the checkup date, or when the value fits none of the
            // three ranges, and the switch below maps it to no grade.
            var totalResult = ReferenceResultTypes.Value0;
            var totalSummary = string.Empty;

            if (!string.IsNullOrEmpty(generalFirst.BloodTotalCholesterol))
            {
                // Ranges are looked up by category and checkup date, so a checkup is graded
                // against the ranges in force on its own date; a null lookup skips the item and
                // leaves its summary empty.
                var referenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value6, checkup.CheckupDate);
                if (referenceValue != null)
                {
                    // The reference JSON object becomes the typed model whose range fields are
                    // read below; each bound is cast to double because the StringHelper
                    // comparisons take the measured string and a double bound.
                    var totalReferenceValue = referenceValue.ReferenceJObject.ToObject<TotalCholesterol>();

                    var totalReferenceValueString = string.Empty;

                    // Checks run in order and the first match wins: at or below NormalMax gives
                    // Value1, within BoundaryMin..BoundaryMax inclusive gives Value2, at or above
                    // DoubtMin gives Value3. For example, with a loaded model of NormalMax 199,
                    // boundary 200..239 and DoubtMin 240, the value "215" fails the first test and
                    // lands in the boundary range as Value2 with the text "200 이상 ~ 239 이하".
                    if (StringHelper.UnderOrEqual(generalFirst.BloodTotalCholesterol, (double)totalReferenceValue.TotalCholesterolNormalMax))
                    {
                        totalResult = ReferenceResultTypes.Value1;
                        totalReferenceValueString = $"{totalReferenceValue.TotalCholesterolNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.BloodTotalCholesterol, (double)totalReferenceValue.TotalCholesterolBoundaryMin, (double)totalReferenceValue.TotalCholesterolBoundaryMax))
                    {
                        totalResult = ReferenceResultTypes.Value2;
                        totalReferenceValueString = $"{totalReferenceValue.TotalCholesterolBoundaryMin} 이상 ~ {totalReferenceValue.TotalCholesterolBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(generalFirst.BloodTotalCholesterol, (double)totalReferenceValue.TotalCholesterolDoubtMin))
                    {
                        totalResult = ReferenceResultTypes.Value3;
                        totalReferenceValueString = $"{totalReferenceValue.TotalCholesterolDoubtMin} 이상";
                    }

                    // This call is reached even when no range matched, and then it receives Value0
                    // and an empty range text.
                    totalSummary = GetSummaryString(totalResult, "총콜레스테롤", generalFirst.BloodTotalCholesterol, totalReferenceValueString, "㎎/㎗");
                }
            }

            var triglyceridesResult = ReferenceResultTypes.Value0;
            var triglyceridesSummary = string.Empty;

            // Triglycerides use the same three ordered checks as total cholesterol, against the
            // reference category loaded for them.
            if (!string.IsNullOrEmpty(generalFirst.BloodTriglycerides))
            {
                var referenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value8, checkup.CheckupDate);
                if (referenceValue != null)
                {
                    var triglycerideReferenceValue = referenceValue.ReferenceJObject.ToObject<Triglyceride>();

                    var referenceValueString = string.Empty;

                    if (StringHelper.UnderOrEqual(generalFirst.BloodTriglycerides, (double)triglycerideReferenceValue.TriglycerideNormalMax))
                    {
                        triglyceridesResult = ReferenceResultTypes.Value1;
                        referenceValueString = $"{triglycerideReferenceValue.TriglycerideNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.BloodTriglycerides, (double)triglycerideReferenceValue.TriglycerideBoundaryMin, (double)triglycerideReferenceValue.TriglycerideBoundaryMax))
                    {
                        triglyceridesResult = ReferenceResultTypes.Value2;
                        referenceValueString = $"{triglycerideReferenceValue.TriglycerideBoundaryMin} 이상 ~ {triglycerideReferenceValue.TriglycerideBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(generalFirst.BloodTriglycerides, (double)triglycerideReferenceValue.TriglycerideDoubtMin))
                    {
                        triglyceridesResult = ReferenceResultTypes.Value3;
                        referenceValueString = $"{triglycerideReferenceValue.TriglycerideDoubtMin} 이상";
                    }

                    // The triglyceride line carries its own label, the measured string as entered,
                    // the chosen range text and the ㎎/㎗ unit.
                    triglyceridesSummary = GetSummaryString(triglyceridesResult, "트리글리세라이드", generalFirst.BloodTriglycerides, referenceValueString, "㎎/㎗");
                }
            }

            var hdlResult = ReferenceResultTypes.Value0;
            var hdlSummary = string.Empty;

            // HDL is graded in the opposite direction from the other lipids, so a high value is
            // the normal one.
            if (!string.IsNullOrEmpty(generalFirst.BloodHDLCholesterol))
            {
                var referenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value7, checkup.CheckupDate);
                if (referenceValue != null)
                {
                    var hdlReferenceValue = referenceValue.ReferenceJObject.ToObject<HDLCholesterol>();

                    var referenceValueString = string.Empty;

                    // At or above NormalMin gives Value1, within the boundary range inclusive
                    // gives Value2, and at or below DoubtMax gives Value3. For example, with
                    // NormalMin 60, boundary 40..59 and DoubtMax 39, the value "45" gives Value2
                    // and "35" gives Value3.
                    if (StringHelper.AboveOrEqual(generalFirst.BloodHDLCholesterol, (double)hdlReferenceValue.HDLCholesterolNormalMin))
                    {
                        hdlResult = ReferenceResultTypes.Value1;
                        referenceValueString = $"{hdlReferenceValue.HDLCholesterolNormalMin} 이상";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.BloodHDLCholesterol, (double)hdlReferenceValue.HDLCholesterolBoundaryMin, (double)hdlReferenceValue.HDLCholesterolBoundaryMax))
                    {
                        hdlResult = ReferenceResultTypes.Value2;
                        referenceValueString = $"{hdlReferenceValue.HDLCholesterolBoundaryMin} 이상 ~ {hdlReferenceValue.HDLCholesterolBoundaryMax} 이하";
                    }
                    else if (StringHelper.UnderOrEqual(generalFirst.BloodHDLCholesterol, (double)hdlReferenceValue.HDLCholesterolDoubtMax))
                    {
                        hdlResult = ReferenceResultTypes.Value3;
                        referenceValueString = $"{hdlReferenceValue.HDLCholesterolDoubtMax} 이하";
                    }
                    // The HDL range text describes a lower limit for the normal case (이상) and an
                    // upper limit for the doubt case (이하), the reverse of the other lipid items.
                    hdlSummary = GetSummaryString(hdlResult, "HDL콜레스테롤", generalFirst.BloodHDLCholesterol, referenceValueString, "㎎/㎗");
                }
            }

            // LDL uses BloodLDLCholesterol unless it is null or whitespace, in which case
            // BloodLDLCholesterolMeasureValue is used. This test treats whitespace as empty, while
            // the guard below only rejects null or empty, so a whitespace-only fallback value
            // still reaches the lookup and comparisons.
            var validBloodLDLCholesterol = string.IsNullOrWhiteSpace(generalFirst.BloodLDLCholesterol)
                ? generalFirst.BloodLDLCholesterolMeasureValue
                : generalFirst.BloodLDLCholesterol;

            var ldlResult = ReferenceResultTypes.Value0;
            var ldlSummary = string.Empty;

            if (!string.IsNullOrEmpty(validBloodLDLCholesterol))
            {
                // LDL has its own reference category, which is separate from the total cholesterol
                // and HDL categories.
                var referenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value9, checkup.CheckupDate);
                if (referenceValue != null)
                {
                    var ldlReferenceValue = referenceValue.ReferenceJObject.ToObject<LDLCholesterol>();

                    var referenceValueString = string.Empty;

                    // LDL follows the same low-is-normal ordering as total cholesterol: first
                    // NormalMax, then the inclusive boundary range, then DoubtMin.
                    if (StringHelper.UnderOrEqual(validBloodLDLCholesterol, (double)ldlReferenceValue.LDLCholesterolNormalMax))
                    {
                        ldlResult = ReferenceResultTypes.Value1;
                        referenceValueString = $"{ldlReferenceValue.LDLCholesterolNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(validBloodLDLCholesterol, (double)ldlReferenceValue.LDLCholesterolBoundaryMin, (double)ldlReferenceValue.LDLCholesterolBoundaryMax))
                    {
                        ldlResult = ReferenceResultTypes.Value2;
                        referenceValueString = $"{ldlReferenceValue.LDLCholesterolBoundaryMin} 이상 ~ {ldlReferenceValue.LDLCholesterolBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(validBloodLDLCholesterol, (double)ldlReferenceValue.LDLCholesterolDoubtMin))
                    {
                        ldlResult = ReferenceResultTypes.Value3;
                        referenceValueString = $"{ldlReferenceValue.LDLCholesterolDoubtMin} 이상";
                    }
                    // The string chosen above is both graded and printed, so the summary shows the
                    // fallback value whenever the primary LDL field was blank.
                    ldlSummary = GetSummaryString(ldlResult, "LDL콜레스테롤", validBloodLDLCholesterol, referenceValueString, "㎎/㎗");
                }
            }

            // The judge type stays Value0 when the merged result is Value0 or any value the switch
            // does not list.
            var judgeType = GeneralFirstJudgeType.Value0;

            // All five results, including the medication result, go into GetMax, and the value it
            // picks maps Value1 to A, Value2 to B, Value3 to C and Value4 to F. None of the blood
            // items here ever assigns Value4, so F can only arrive through
            // medicationReferenceResult.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(medicationReferenceResult, totalResult, triglyceridesResult, hdlResult, ldlResult))
            {
                case ReferenceResultTypes.Value1:
                    judgeType = GeneralFirstJudgeType.A;
                    break;
                case ReferenceResultTypes.Value2:
                    judgeType = GeneralFirstJudgeType.B;
                    break;
                case ReferenceResultTypes.Value3:
                    judgeType = GeneralFirstJudgeType.C;
                    break;
                case ReferenceResultTypes.Value4:
                    judgeType = GeneralFirstJudgeType.F;
                    break;
            }

            // The summary joins the medication text and the four lipid texts in that fixed order,
            // dropping empty ones, with Constants.Symbols.Separator between them; if every part is
            // empty the summary is an empty string.
            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = "이상지질혈증",
                Summary = string.Join(Constants.Symbols.Separator.ToString(), new List<string>
                {
                    medicationSummary,
                    totalSummary,
                    triglyceridesSummary,
                    hdlSummary,
                    ldlSummary,
                }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };
        }

        /// <summary>
        /// 간질환 Summary 조회
        /// </summary>
        /// <returns>간질환 Summary</returns>
        public static JudgeSummary GetLiverSummary(Model.Checkup checkup, GeneralFirst generalFirst)
        {
            // Liver grading takes no questionnaire input, so only the three blood enzyme values
            // count.
            var astResult = ReferenceResultTypes.Value0;
            var astSummary = string.Empty;

            if (!string.IsNullOrEmpty(generalFirst.BloodAST))
            {
                // AST, ALT and the gamma-GTP item each load their own reference category for the
                // checkup date, and a missing category leaves that item at Value0 with no summary
                // line.
                var astReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value10, checkup.CheckupDate);
                if (astReferenceValue != null)
                {
                    var astReferenceValueString = string.Empty;
                    var astReferenceValueModel = astReferenceValue.ReferenceJObject.ToObject<AST>();

                    // AST uses the ordered normal, boundary and doubt checks, with the first match
                    // winning and results reported in U/L.
                    if (StringHelper.UnderOrEqual(generalFirst.BloodAST, (double)astReferenceValueModel.ASTNormalMax))
                    {
                        astResult = ReferenceResultTypes.Value1;
                        astReferenceValueString = $"{astReferenceValueModel.ASTNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.BloodAST, (double)astReferenceValueModel.ASTBoundaryMin, (double)astReferenceValueModel.ASTBoundaryMax))
                    {
                        astResult = ReferenceResultTypes.Value2;
                        astReferenceValueString = $"{astReferenceValueModel.ASTBoundaryMin} 이상 ~ {astReferenceValueModel.ASTBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(generalFirst.BloodAST, (double)astReferenceValueModel.ASTDoubtMin))
                    {
                        astResult = ReferenceResultTypes.Value3;
                        astReferenceValueString = $"{astReferenceValueModel.ASTDoubtMin} 이상";
                    }

                    astSummary = GetSummaryString(astResult, "AST(SGOT)", generalFirst.BloodAST, astReferenceValueString, "U/L");
                }
            }

            var altResult = ReferenceResultTypes.Value0;
            var altSummary = string.Empty;

            if (!string.IsNullOrEmpty(generalFirst.BloodALT))
            {
                var altReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value11, checkup.CheckupDate);
                if (altReferenceValue != null)
                {
                    var altReferenceValueString = string.Empty;
                    var altReferenceValueModel = altReferenceValue.ReferenceJObject.ToObject<ALT>();

                    // ALT is graded the same way as AST against its own model: at or below
                    // NormalMax, then the inclusive boundary range, then at or above DoubtMin.
                    if (StringHelper.UnderOrEqual(generalFirst.BloodALT, (double)altReferenceValueModel.ALTNormalMax))
                    {
                        altResult = ReferenceResultTypes.Value1;
                        altReferenceValueString = $"{altReferenceValueModel.ALTNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.BloodALT, (double)altReferenceValueModel.ALTBoundaryMin, (double)altReferenceValueModel.ALTBoundaryMax))
                    {
                        altResult = ReferenceResultTypes.Value2;
                        altReferenceValueString = $"{altReferenceValueModel.ALTBoundaryMin} 이상 ~ {altReferenceValueModel.ALTBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(generalFirst.BloodALT, (double)altReferenceValueModel.ALTDoubtMin))
                    {
                        altResult = ReferenceResultTypes.Value3;
                        altReferenceValueString = $"{altReferenceValueModel.ALTDoubtMin} 이상";
                    }

                    altSummary = GetSummaryString(altResult, "ALT(SGPT)", generalFirst.BloodALT, altReferenceValueString, "U/L");
                }
            }

            var gptResult = ReferenceResultTypes.Value0;
            var gptSummary = string.Empty;

            // The gamma-GTP value is read from BloodGTP and graded with gender-specific ranges
            // from the GTP model.
            if (!string.IsNullOrEmpty(generalFirst.BloodGTP))
            {
                var gptReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value12, checkup.CheckupDate);
                if (gptReferenceValue != null)
                {
                    var gptReferenceValueString = string.Empty;
                    var gptReferenceValueModel = gptReferenceValue.ReferenceJObject.ToObject<GTP>();

                    // Only 남 and 여 are handled. For any other Gender value no range is tested, so
                    // the result stays Value0 and the range text stays empty, while a summary line
                    // is still built below.
                    switch (checkup.Patient.Gender)
                    {
                        case 성별.남:
                            // The male normal range is a closed interval with its own minimum, so
                            // a value below GTPMaleNormalMin fails this test and moves on to the
                            // boundary and doubt tests. For example, with male normal 11..63 and
                            // boundary 64..77, the value "70" matches the boundary as Value2, with
                            // the text prefixed by 남성.
                            if (StringHelper.BetweenOrEqual(generalFirst.BloodGTP, (double)gptReferenceValueModel.GTPMaleNormalMin, (double)gptReferenceValueModel.GTPMaleNormalMax))
                            {
                                gptResult = ReferenceResultTypes.Value1;
                                gptReferenceValueString = $"남성 {gptReferenceValueModel.GTPMaleNormalMin} 이상 ~ {gptReferenceValueModel.GTPMaleNormalMax} 이하";
                            }
                            else if (StringHelper.BetweenOrEqual(generalFirst.BloodGTP, (double)gptReferenceValueModel.GTPMaleBoundaryMin, (double)gptReferenceValueModel.GTPMaleBoundaryMax))
                            {
                                gptResult = ReferenceResultTypes.Value2;
                                gptReferenceValueString = $"남성 {gptReferenceValueModel.GTPMaleBoundaryMin} 이상 ~ {gptReferenceValueModel.GTPMaleBoundaryMax} 이하";
                            }
                            else if (StringHelper.AboveOrEqual(generalFirst.BloodGTP, (double)gptReferenceValueModel.GTPMaleDoubtMin))
                            {
                                gptResult = ReferenceResultTypes.Value3;
                                gptReferenceValueString = $"남성 {gptReferenceValueModel.GTPMaleDoubtMin} 이상";
                            }
                            break;
                        case 성별.여:
                            // The female branch repeats the male logic with the female bounds and
                            // prefixes its range text with 여성.
                            if (StringHelper.BetweenOrEqual(generalFirst.BloodGTP, (double)gptReferenceValueModel.GTPFemaleNormalMin, (double)gptReferenceValueModel.GTPFemaleNormalMax))
                            {
                                gptResult = ReferenceResultTypes.Value1;
                                gptReferenceValueString = $"여성 {gptReferenceValueModel.GTPFemaleNormalMin} 이상 ~ {gptReferenceValueModel.GTPFemaleNormalMax} 이하";
                            }
                            else if (StringHelper.BetweenOrEqual(generalFirst.BloodGTP, (double)gptReferenceValueModel.GTPFemaleBoundaryMin, (double)gptReferenceValueModel.GTPFemaleBoundaryMax))
                            {
                                gptResult = ReferenceResultTypes.Value2;
                                gptReferenceValueString = $"여성 {gptReferenceValueModel.GTPFemaleBoundaryMin} 이상 ~ {gptReferenceValueModel.GTPFemaleBoundaryMax} 이하";
                            }
                            else if (StringHelper.AboveOrEqual(generalFirst.BloodGTP, (double)gptReferenceValueModel.GTPFemaleDoubtMin))
                            {
                                gptResult = ReferenceResultTypes.Value3;
                                gptReferenceValueString = $"여성 {gptReferenceValueModel.GTPFemaleDoubtMin} 이상";
                            }
                            break;
                    }

                    gptSummary = GetSummaryString(gptResult, "감마지티피(y-GTP)", generalFirst.BloodGTP, gptReferenceValueString, "U/L");
                }
            }

            var judgeType = GeneralFirstJudgeType.Value0;
            // Only AST, ALT and gamma-GTP are merged, and this switch has no Value4 case, so the
            // liver judge type is always Value0, A, B or C.
            switch (NorlaDor.Alromex.Checkup2.Common.Util.EnumUtil<ReferenceResultTypes>.GetMax(astResult, altResult, gptResult))
            {
                case ReferenceResultTypes.Value1:
                    judgeType = GeneralFirstJudgeType.A;
                    break;
                case ReferenceResultTypes.Value2:
                    judgeType = GeneralFirstJudgeType.B;
                    break;
                case ReferenceResultTypes.Value3:
                    judgeType = GeneralFirstJudgeType.C;
                    break;
            }

            // The summary name depends on the grade: C is reported as 간질환, and every other judge
            // type, Value0 included, as 간기능. The text joins the AST, ALT and gamma-GTP lines in
            // that order, skipping empty ones.
            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.C ? "간질환" : "간기능",
                Summary = string.Join(Constants.Symbols.Separator.ToString(), new List<string>
                {
                    astSummary,
                    altSummary,
                    gptSummary,
                }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };
        }

        /// <summary>
        /// 당뇨 Summary 조회
        /// </summary>
        /// <returns>당뇨 Summary</returns>
        public static JudgeSummary GetDiabeticSummary(Model.Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, bool isDTypeDiseases)
        {
            // Diabetes grading mirrors dyslipidemia: the diabetic medication answer goes through
            // the same helpers, and its result joins the merge below.
            var medicationResult = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationDiabetic);
            var medicationReferenceResult = GetReferenceResult(medicationResult, isDTypeDiseases);

            var medicationSummary = GetSummary(medicationResult, isDTypeDiseases, "당뇨병");

            var fastingBloodSugarResult = ReferenceResultTypes.Value0;
            var fastingBloodSugarSummary = string.Empty;

            if (!string.IsNullOrEmpty(generalFirst.BloodFastingBloodSugar))
            {
                // Fasting blood sugar is the only blood item in the diabetes grade, so a missing
                // value or missing reference category leaves the outcome to the medication result
                // alone.
                var referenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Value5, checkup.CheckupDate);

                if (referenceValue != null)
                {
                    var fastingBloodSugarReferenceValueString = string.Empty;
                    var fastingBloodSugarReferenceValue = referenceValue.ReferenceJObject.ToObject<FastingBloodSugar>();

                    // The checks are at or below NormalMax for Value1, the inclusive boundary
                    // range for Value2, and at or above DoubtMin for Value3, tried in that order.
                    if (StringHelper.UnderOrEqual(generalFirst.BloodFastingBloodSugar, (double)fastingBloodSugarReferenceValue.FastingBloodSugarNormalMax))
                    {
                        fastingBloodSugarResult = ReferenceResultTypes.Value1;
                        fastingBloodSugarReferenceValueString = $"{fastingBloodSugarReferenceValue.FastingBloodSugarNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.BloodFastingBloodSugar, (double)fastingBloodSugarReferenceValue.FastingBloodSugarBoundaryMin, (double)fastingBloodSugarReferenceValue.FastingBloodSugarBoundaryMax))
                    {
                        fastingBloodSugarResult = ReferenceResultTypes.Value2;
                        fastingBloodSugarReferenceValueString = $"{fastingBloodSugarReferenceValue.FastingBloodSugarBoundaryMin} 이상 ~ {fastingBloodSugarReferenceValue.FastingBloodSugarBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(generalFirst.BloodFastingBloodSugar, (double)fastingBloodSugarReferenceValue.FastingBloodSugarDoubtMin))
                    {
                        fastingBloodSugarResult = ReferenceResultTypes.Value3;
                        fastingBloodSugarReferenceValueString = $"{fastingBloodSugarReferenceValue.FastingBloodSugarDoubtMin} 이상";
                    }

                    fastingBloodSugarSummary = GetSummaryString(fastingBloodSugarResult, "공복혈당", generalFirst.BloodFastingBloodSugar, fastingBloodSugarReferenceValueString, "㎎/㎗");
                }
            }

            var diabeticJudgeType = GeneralFirstJudgeType.Value0;

            // Unlike the other two methods, Value3 maps to D rather than C here. Value4, which
            // only the medication result can supply, maps to F.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(medicationReferenceResult, fastingBloodSugarResult))
            {
                case ReferenceResultTypes.Value1:
                    diabeticJudgeType = GeneralFirstJudgeType.A;
                    break;
                case ReferenceResultTypes.Value2:
                    diabeticJudgeType = GeneralFirstJudgeType.B;
                    break;
                case ReferenceResultTypes.Value3:
                    diabeticJudgeType = GeneralFirstJudgeType.D;
                    break;
                case ReferenceResultTypes.Value4:
                    diabeticJudgeType = GeneralFirstJudgeType.F;
                    break;
            }

            // A D grade is named 당뇨 질환의심 and any other type 당뇨. The summary joins the medication
            // text and the fasting blood sugar text, skipping empty ones.
            return new JudgeSummary
            {
                GeneralFirstJudgeType = diabeticJudgeType,
                Name = diabeticJudgeType == GeneralFirstJudgeType.D ? "당뇨 질환의심" : "당뇨",
                Summary = string.Join(Constants.Symbols.Separator.ToString(), new List<string>
                {
                    medicationSummary,
                    fastingBloodSugarSummary,
                }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };
        }
    }
}
