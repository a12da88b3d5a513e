/*
 * Builds judgement summaries for a checkup's first-stage general results in six areas: kidney,
 * anemia, osteoporosis, miscellaneous findings, pulmonary tuberculosis and hearing. Each result
 * comes back as a JudgeSummary holding a judge type, a display name and a summary text. The
 * measured areas fetch the thresholds in effect on the checkup date through
 * CheckupReferenceValueWorkflow. They read the stored JObject into a typed threshold model and
 * sort the string-valued measurement into a ReferenceResultTypes value. The kidney, anemia and
 * osteoporosis methods then map Normal, Abnormal and Doubt onto NormalUncertain, Abnormal and
 * DType, and leave None for anything else. The three private helpers at the end handle the
 * tuberculosis method's medication and history answers.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {
        /// <summary>
        /// Combines up to three kidney indicators: serum creatinine, eGFR and urine protein. Each
        /// is read only when its field is non-empty, and the category is judged by the highest of
        /// their results. A skipped indicator stays None, and its empty string is filtered out of
        /// the joined summary.
        /// </summary>
        public static JudgeSummary GetKidneySummary(Checkup checkup, GeneralFirst generalFirst)
        {
            ReferenceResultTypes serumCreatinineResult = ReferenceResultTypes.None;
            var serumCreatinineSummary = string.Empty;
            if (!string.IsNullOrEmpty(generalFirst.BloodSerumCreatinine))
            {
                // The threshold lookup is keyed by checkup date, so a checkup is judged against
                // the reference set in effect then. A null return leaves the creatinine result
                // None and its summary empty.
                var serumCreatinine = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.SerumCreatinine, checkup.CheckupDate);
                if (serumCreatinine != null)
                {
                    var standardText = string.Empty;
                    var serumCreatinineValue = serumCreatinine.ReferenceJObject.ToObject<SerumCreatinine>();
                    // For creatinine, low is normal: a value at or below the normal maximum is
                    // Normal, and a value at or above the doubt minimum is Doubt. A value between
                    // the two matches neither branch and keeps None, and GetSummaryString is still
                    // called with an empty standard text.
                    if (generalFirst.BloodSerumCreatinine.UnderOrEqual(serumCreatinineValue.CreatinineNormalMax))
                    {
                        serumCreatinineResult = ReferenceResultTypes.Normal;
                        // Checkups before 2025 print the threshold with one decimal and later ones
                        // with two, so a maximum of 1.5 appears as "1.5" or "1.50".
                        standardText = serumCreatinineValue.CreatinineNormalMax.ToString(checkup.CheckupYear < 2025 ? "0.0" : "0.00") + " 이하";
                    }
                    else if (generalFirst.BloodSerumCreatinine.AboveOrEqual(serumCreatinineValue.CreatinineDoubtMin))
                    {
                        serumCreatinineResult = ReferenceResultTypes.Doubt;
                        standardText = serumCreatinineValue.CreatinineDoubtMin.ToString(checkup.CheckupYear < 2025 ? "0.0" : "0.00") + " 이상";
                    }
                    serumCreatinineSummary = GetSummaryString(serumCreatinineResult, "혈청크레아티닌", generalFirst.BloodSerumCreatinine, standardText, "㎎/㎗");
                }
            }

            ReferenceResultTypes eGfrResult = ReferenceResultTypes.None;
            var eGfrSummary = string.Empty;
            if (!string.IsNullOrEmpty(generalFirst.BloodEGFR))
            {
                var eGfr = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.GFR, checkup.CheckupDate);
                if (eGfr != null)
                {
                    var standardText = string.Empty;
                    var eGfrValue = eGfr.ReferenceJObject.ToObject<GFR>();
                    // eGFR runs the other way from creatinine, since high is normal. The Normal
                    // test is AboveOrEqual on the normal threshold, and the Doubt test is
                    // UnderOrEqual on the doubt threshold.
                    if (generalFirst.BloodEGFR.AboveOrEqual(eGfrValue.GFRNormalMax))
                    {
                        eGfrResult = ReferenceResultTypes.Normal;
                        standardText = $"{eGfrValue.GFRNormalMax} 이상";
                    }
                    else if (generalFirst.BloodEGFR.UnderOrEqual(eGfrValue.GFRDoubtMin))
                    {
                        eGfrResult = ReferenceResultTypes.Doubt;
                        standardText = $"{eGfrValue.GFRDoubtMin} 이하";
                    }
                    eGfrSummary = GetSummaryString(eGfrResult, "신사구체여과율(e-GFR)", generalFirst.BloodEGFR, standardText, "㎖/min/1.73㎡");
                }
            }

            ReferenceResultTypes uroscopyResult = ReferenceResultTypes.None;
            var uroscopySummary = string.Empty;
            if (!string.IsNullOrEmpty(generalFirst.Uroscopy))
            {
                // Urine protein needs no date-keyed reference: GetUroscopyResult classifies the
                // code directly, and TypeValue.UroscopyName supplies its display text as the
                // standard text.
                uroscopyResult = GetUroscopyResult(generalFirst.Uroscopy);
                uroscopySummary = GetSummaryString(uroscopyResult, "요단백", generalFirst.Uroscopy, TypeValue.UroscopyName[generalFirst.Uroscopy], "");
            }

            var judgeType = GeneralFirstJudgeType.None;
            // Any value GetMax returns other than Normal, Abnormal or Doubt leaves the judge type
            // None, and that includes the case where all three results are None.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(serumCreatinineResult, eGfrResult, uroscopyResult))
            {
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.NormalUncertain;
                    break;
                case ReferenceResultTypes.Abnormal:
                    judgeType = GeneralFirstJudgeType.Abnormal;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.DType;
                    break;
            }
            // The name switches to its first label only when the combined judgement is DType.
            // Symbols.Separator joins only the non-empty parts, so one indicator gives that line
            // alone and none gives an empty string.
            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.DType ? "신장질환" : "신장기능",
                Summary = string.Join(Symbols.Separator, new List<string> { serumCreatinineSummary, eGfrSummary, uroscopySummary }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };
        }

        /// <summary>
        /// Judges anemia from hemoglobin alone, using separate male and female ranges from the
        /// date-keyed Hemoglobin reference.
        /// </summary>
        public static JudgeSummary GetAnemiaSummary(Checkup checkup, GeneralFirst generalFirst)
        {
            ReferenceResultTypes hemoglobinResult = ReferenceResultTypes.None;
            var hemoglobinSummary = string.Empty;
            if (!string.IsNullOrEmpty(generalFirst.BloodHemoglobin))
            {
                var hemoglobin = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Hemoglobin, checkup.CheckupDate);
                if (hemoglobin != null)
                {
                    var standardText = string.Empty;
                    var hemoglobinValue = hemoglobin.ReferenceJObject.ToObject<Hemoglobin>();

                    // A gender other than the two handled cases matches no branch, so the result
                    // stays None even when a measurement exists.
                    switch (checkup.Patient.Gender)
                    {
                        case 성별.남:
                            // Branch order matters: the normal range is tested first, then the
                            // boundary range as Abnormal, then anything at or below the doubt
                            // maximum as Doubt. A value above the normal maximum, or one in a gap
                            // between ranges, matches none and stays None.
                            if (generalFirst.BloodHemoglobin.BetweenOrEqual(hemoglobinValue.MaleHemoglobinNormalMin, hemoglobinValue.MaleHemoglobinNormalMax))
                            {
                                hemoglobinResult = ReferenceResultTypes.Normal;
                                standardText = $"남성 {hemoglobinValue.MaleHemoglobinNormalMin} 이상 ~ {hemoglobinValue.MaleHemoglobinNormalMax} 이하";
                            }
                            else if (generalFirst.BloodHemoglobin.BetweenOrEqual(hemoglobinValue.MaleHemoglobinBoundaryMin, hemoglobinValue.MaleHemoglobinBoundaryMax))
                            {
                                hemoglobinResult = ReferenceResultTypes.Abnormal;
                                standardText = $"남성 {hemoglobinValue.MaleHemoglobinBoundaryMin} 이상 ~ {hemoglobinValue.MaleHemoglobinBoundaryMax} 이하";
                            }
                            else if (generalFirst.BloodHemoglobin.UnderOrEqual(hemoglobinValue.MaleHemoglobinDoubtMax))
                            {
                                hemoglobinResult = ReferenceResultTypes.Doubt;
                                standardText = $"남성 {hemoglobinValue.MaleHemoglobinDoubtMax} 이하";
                            }
                            break;
                        case 성별.여:
                            if (generalFirst.BloodHemoglobin.BetweenOrEqual(hemoglobinValue.FemaleHemoglobinNormalMin, hemoglobinValue.FemaleHemoglobinNormalMax))
                            {
                                hemoglobinResult = ReferenceResultTypes.Normal;
                                standardText = $"여성 {hemoglobinValue.FemaleHemoglobinNormalMin} 이상 ~ {hemoglobinValue.FemaleHemoglobinNormalMax} 이하";
                            }
                            else if (generalFirst.BloodHemoglobin.BetweenOrEqual(hemoglobinValue.FemaleHemoglobinBoundaryMin, hemoglobinValue.FemaleHemoglobinBoundaryMax))
                            {
                                hemoglobinResult = ReferenceResultTypes.Abnormal;
                                standardText = $"여성 {hemoglobinValue.FemaleHemoglobinBoundaryMin} 이상 ~ {hemoglobinValue.FemaleHemoglobinBoundaryMax} 이하";
                            }
                            else if (generalFirst.BloodHemoglobin.UnderOrEqual(hemoglobinValue.FemaleHemoglobinDoubtMax))
                            {
                                hemoglobinResult = ReferenceResultTypes.Doubt;
                                standardText = $"여성 {hemoglobinValue.FemaleHemoglobinDoubtMax} 이하";
                            }
                            break;
                    }

                    hemoglobinSummary = GetSummaryString(hemoglobinResult, "혈색소", generalFirst.BloodHemoglobin, standardText, "g/㎗");
                }
            }

            var judgeType = GeneralFirstJudgeType.None;
            // Applies the same mapping as the kidney method to the single hemoglobin result.
            switch (hemoglobinResult)
            {
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.NormalUncertain;
                    break;
                case ReferenceResultTypes.Abnormal:
                    judgeType = GeneralFirstJudgeType.Abnormal;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.DType;
                    break;
            }

            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.DType ? "빈혈증" : "빈혈",
                Summary = hemoglobinSummary,
            };
        }

        /// <summary>
        /// GetOsteoporosisResult classifies the bone density fields, and
        /// BusinessUtil.GetBoneDensityResult supplies the reported value. The summary shows that
        /// value followed by the result name passed through GetColorSpanHtml.
        /// </summary>
        public static JudgeSummary GetOsteoporosisSummary(GeneralFirst generalFirst)
        {
            var result = GetOsteoporosisResult(generalFirst);
            var summary = "골밀도검사결과: " + BusinessUtil.GetBoneDensityResult(generalFirst) + " (" + GetColorSpanHtml(result, TypeValue.ReferenceResultTypeName[result]) + ")";

            var judgeType = GeneralFirstJudgeType.None;
            switch (result)
            {
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.NormalUncertain;
                    break;
                case ReferenceResultTypes.Abnormal:
                    judgeType = GeneralFirstJudgeType.Abnormal;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.DType;
                    break;
            }
            // Unlike the other categories, the name here switches on Abnormal rather than on
            // DType.
            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.Abnormal ? "골다공증관리" : "골다공증",
                Summary = summary,
            };
        }

        /// <summary>
        /// Collects three extra findings into one summary: hemoglobin above the normal maximum, low
        /// BMI, and a sight value of "9.9". The summary is always labelled Abnormal under a fixed
        /// name, whether or not any finding is present.
        /// </summary>
        public static JudgeSummary GetBTypeOtherSummary(Checkup checkup, GeneralFirst generalFirst)
        {
            var bloodResult = string.Empty;
            if (!string.IsNullOrEmpty(generalFirst.BloodHemoglobin))
            {
                var result = false;
                var hemoglobin = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Hemoglobin, checkup.CheckupDate);
                if (hemoglobin != null)
                {
                    var standardText = string.Empty;
                    var hemoglobinValue = hemoglobin.ReferenceJObject.ToObject<Hemoglobin>();

                    switch (checkup.Patient.Gender)
                    {
                        case 성별.남:
                            // Above is strict, matching the "초과" suffix in the standard text. A
                            // value equal to the normal maximum is therefore not flagged here,
                            // while GetAnemiaSummary counts the same value as Normal.
                            result = generalFirst.BloodHemoglobin.Above(hemoglobinValue.MaleHemoglobinNormalMax);
                            standardText = $"남성 {hemoglobinValue.MaleHemoglobinNormalMax} 초과";
                            break;
                        case 성별.여:
                            result = generalFirst.BloodHemoglobin.Above(hemoglobinValue.FemaleHemoglobinNormalMax);
                            standardText = $"여성 {hemoglobinValue.FemaleHemoglobinNormalMax} 초과";
                            break;
                    }

                    // result is set only inside the two gender cases, so an unhandled gender never
                    // produces the hemoglobin line.
                    if (result)
                    {
                        bloodResult = "혈색소과다" +
                                      " - 혈색소: " + GetColorSpanHtml(ReferenceResultTypes.Abnormal, generalFirst.BloodHemoglobin) + "g/㎗ (" + standardText + ")";
                    }
                }
            }

            var physicalResult = string.Empty;
            if (!string.IsNullOrEmpty(generalFirst.PhysicalBMI))
            {
                var bmi = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.Bmi, checkup.CheckupDate);
                if (bmi != null)
                {
                    var bmiValue = bmi.ReferenceJObject.ToObject<Bmi>();
                    // Only the low-weight side is checked: a BMI at or below LowWeightBoundaryMax
                    // adds the line, passed to GetColorSpanHtml as Abnormal.
                    if (generalFirst.PhysicalBMI.UnderOrEqual(bmiValue.LowWeightBoundaryMax))
                    {
                        physicalResult = "저체중" +
                                         " - 체질량지수(BMI): " + GetColorSpanHtml(ReferenceResultTypes.Abnormal, generalFirst.PhysicalBMI) + $" ({bmiValue.LowWeightBoundaryMax} 이하)";
                    }
                }
            }

            var sightResult = string.Empty;
            // Either eye reading exactly "9.9" triggers the line. Both eyes' values are then
            // passed to GetColorSpanHtml as Abnormal, whichever one matched.
            if ("9.9".Equals(generalFirst.PhysicalLeftSight) || "9.9".Equals(generalFirst.PhysicalRightSight))
            {
                sightResult = "시력저하" +
                              " - 좌:" + GetColorSpanHtml(ReferenceResultTypes.Abnormal, generalFirst.PhysicalLeftSight) + " / 우:" + GetColorSpanHtml(ReferenceResultTypes.Abnormal, generalFirst.PhysicalRightSight) + " (9.9 실명, 맹인)";
            }

            return new JudgeSummary
            {
                GeneralFirstJudgeType = GeneralFirstJudgeType.Abnormal,
                Name = "기타",
                Summary = string.Join(Symbols.Separator, new List<string> { bloodResult, physicalResult, sightResult }.Where(x => !string.IsNullOrEmpty(x))) ?? ""
            };
        }

        /// <summary>
        /// The tuberculosis judgement takes one of two paths. A questionnaire medication answer of
        /// yes, or the isDTypeDiseases flag, returns a HasDisease summary at once; otherwise the
        /// chest radiography code picks the judge type and name.
        /// </summary>
        public static JudgeSummary GetPhthisisSummary(GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, bool isDTypeDiseases)
        {
            var judgeType = GeneralFirstJudgeType.None;
            var result = ReferenceResultTypes.None;
            var name = string.Empty;

            var isMedication = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationPhthisis);
            // GetReferenceResult returns D whenever either flag is set, so the early return below
            // covers both the medication case and the prior-disease case. GetSummary picks which
            // text to use.
            var referenceResult = GetReferenceResult(isMedication, isDTypeDiseases);
            var summary = GetSummary(isMedication, isDTypeDiseases, "폐결핵");
            if (referenceResult == ReferenceResultTypes.D)
            {
                return new JudgeSummary
                {
                    GeneralFirstJudgeType = GeneralFirstJudgeType.HasDisease,
                    Name = "폐결핵",
                    Summary = summary,
                };
            }

            // An empty radiography code skips classification, leaving judge type None, an empty
            // name and a None result.
            if (!string.IsNullOrEmpty(generalFirst.ChestRadiationResult) && !isDTypeDiseases && !YesOrNo.Yes.Equals(generalQuestionnaire.MedicalHistoryMedicationPhthisis))
            {
                // The code checks are exact string matches against fixed groups. A code outside
                // all four groups keeps judge type None and an empty name, but it still appears in
                // the summary text.
                if ("01".Equals(generalFirst.ChestRadiationResult))
                {
                    judgeType = GeneralFirstJudgeType.NormalUncertain;
                    name = "흉부방사선";
                    result = ReferenceResultTypes.Normal;
                }
                else if ("13".Equals(generalFirst.ChestRadiationResult))
                {
                    judgeType = GeneralFirstJudgeType.Abnormal;
                    name = "비활동성폐결핵";
                    result = ReferenceResultTypes.Abnormal;
                }
                else if (generalFirst.ChestRadiationResult.In("07", "87", "97"))
                {
                    judgeType = GeneralFirstJudgeType.DType;
                    name = "폐결핵";
                    result = ReferenceResultTypes.Doubt;
                }
                else if (generalFirst.ChestRadiationResult.In("08", "09", "89", "90"))
                {
                    judgeType = GeneralFirstJudgeType.DType;
                    name = "기타흉부질환";
                    result = ReferenceResultTypes.Doubt;
                }
            }

            // The summary starts with the fixed no-medication line, then shows the code through
            // GetColorSpanHtml, followed by its name from TypeValue.ChestRadiationResultName.
            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = name,
                Summary = "폐결핵 약물치료 비해당" + Symbols.Separator + "흉부방사선검사 판독결과: " + GetColorSpanHtml(result, generalFirst.ChestRadiationResult) + "(" + TypeValue.ChestRadiationResultName[generalFirst.ChestRadiationResult] + ")",
            };
        }

        /// <summary>
        /// Hearing fields are coded "1" or "2". Each ear gets Normal for "1", Doubt for "2" and
        /// None otherwise, and that result only styles the ear's summary line.
        /// </summary>
        public static JudgeSummary GetHearingSummary(GeneralFirst generalFirst)
        {
            var judgeType = GeneralFirstJudgeType.None;
            var name = string.Empty;

            var leftResult = "1".Equals(generalFirst.PhysicalLeftHearing) ? ReferenceResultTypes.Normal : "2".Equals(generalFirst.PhysicalLeftHearing) ? ReferenceResultTypes.Doubt : ReferenceResultTypes.None;
            var rightResult = "1".Equals(generalFirst.PhysicalRightHearing) ? ReferenceResultTypes.Normal : "2".Equals(generalFirst.PhysicalRightHearing) ? ReferenceResultTypes.Doubt : ReferenceResultTypes.None;

            // Both ears must read "1" for NormalUncertain, while a single "2" on either ear is
            // enough for DType. Any other mix, such as one "1" and one unrecognised code, leaves
            // the judge type None and the name empty.
            if ("1".Equals(generalFirst.PhysicalLeftHearing) && "1".Equals(generalFirst.PhysicalRightHearing))
            {
                judgeType = GeneralFirstJudgeType.NormalUncertain;
                name = "청력";
            }
            else if ("2".Equals(generalFirst.PhysicalLeftHearing) || "2".Equals(generalFirst.PhysicalRightHearing))
            {
                judgeType = GeneralFirstJudgeType.DType;
                name = "난청";
            }

            return new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = name,
                Summary = "청력(좌): " + GetColorSpanHtml(leftResult, TypeValue.PhysicalHearingName[generalFirst.PhysicalLeftHearing]) + Symbols.Separator +
                               "청력(우): " + GetColorSpanHtml(rightResult, TypeValue.PhysicalHearingName[generalFirst.PhysicalRightHearing])
            };
        }

        /// <summary>
        /// Without medication, the HistorySummary text is produced only when isDTypeDiseases is
        /// set; otherwise the result is an empty string. With medication, the MedicationSummary
        /// text is always used. Either way the disease name is formatted into the chosen format
        /// string.
        /// </summary>
        private static string GetSummary(bool isMedication, bool isDTypeDiseases, string diseaseName)
        {
            if (!isMedication)
            {
                return isDTypeDiseases
                    ? string.Format(HistorySummary, diseaseName)
                    : string.Empty;
            }

            return string.Format(MedicationSummary, diseaseName);
        }
        
        /// <summary>
        /// Only an exact match with YesOrNo.Yes counts as medication, so null, empty or any other
        /// answer gives false.
        /// </summary>
        private static bool GetIsMedication(string reference)
        {
            return YesOrNo.Yes.Equals(reference);
        }

        /// <summary>
        /// Only the case where both flags are false yields None; the other three combinations yield
        /// D.
        /// </summary>
        private static ReferenceResultTypes GetReferenceResult(bool isMedication, bool isDTypeDiseases)
        {
            return !isMedication && !isDTypeDiseases
                ? ReferenceResultTypes.None
                : ReferenceResultTypes.D;
        }
    }
}
