/*
 * Builds the per-condition judgement summaries (obesity, blood pressure, depression, early
 * psychosis, hepatitis C and others) that a checkup result shows as HTML fragments.
 * GetJudgeSummaries calls one builder per condition in a fixed order and keeps only the summaries
 * that exist and carry text. Each builder reads raw answers or measurements from the questionnaire
 * and the GeneralFirst/GeneralSecond records, grades them as ReferenceResultTypes, and takes the
 * highest grade via EnumUtil.GetMax to set the GeneralFirstJudgeType. Measured values are compared
 * with dated reference ranges loaded through CheckupReferenceValueWorkflow. Text goes through
 * GetSummaryString and GetColorSpanHtml, which wrap values in CSS-classed spans.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using NorlaDor.Alromex.Checkup2.Database;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {
        #region static methods

        /// <summary>
        /// 판정 요약을 가져온다.
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="generalFirst"></param>
        /// <param name="generalSecond"></param>
        /// <returns></returns>
        public static List<JudgeSummary> GetJudgeSummaries(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond, DTypeDiseases dTypeDiseases)
        {
            // The list order sets the display order of the returned summaries. A builder may
            // return null when its condition does not apply, or a summary whose text is empty when
            // it found nothing to report; both are dropped here. For example, a depression summary
            // with no medication text and no PHQ answer has an empty Summary and never reaches the
            // caller. Every builder runs on each call, so generalQuestionnaire, generalFirst and
            // checkup must be non-null for the builders that dereference them without a check.
            return (from x in new List<JudgeSummary>
                    {
                        GetObesitySummary(checkup, generalFirst),
                        GetHypertensionSummary(checkup, generalQuestionnaire, generalFirst, dTypeDiseases.IsHypertension),
                        GetDyslipidemiaSummary(checkup, generalQuestionnaire, generalFirst, dTypeDiseases.IsDyslipidemia),
                        GetLiverSummary(checkup, generalFirst),
                        GetDiabeticSummary(checkup, generalQuestionnaire, generalFirst, dTypeDiseases.IsDiabetic),
                        GetKidneySummary(checkup, generalFirst),
                        GetAnemiaSummary(checkup, generalFirst),
                        GetOsteoporosisSummary(generalFirst),
                        GetBTypeOtherSummary(checkup, generalFirst),
                        GetPhthisisSummary(generalQuestionnaire, generalFirst, dTypeDiseases.IsPhthisis),
                        GetHearingSummary(generalFirst),
                        GetDepressioSummary(checkup, generalQuestionnaire, generalSecond, dTypeDiseases.IsDepression),
                        GetEarlyPsychosisSummary(checkup, generalQuestionnaire, generalSecond, dTypeDiseases.IsEarlyPsychosis),
                        GetHepatitisCSummary(checkup, generalQuestionnaire, generalFirst, dTypeDiseases.IsHepatitisC),
                    }
                    where x != null && !string.IsNullOrEmpty(x.Summary)
                    select x).ToList();
        }

        /// <summary>
        /// 우울증 요약 값을 가져온다.
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="generalSecond"></param>
        /// <param name="isDTypeDiseases"></param>
        /// <returns></returns>
        public static JudgeSummary GetDepressioSummary(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralSecond generalSecond, bool isDTypeDiseases)
        {
            // The medication flag, its reference result and its summary text are computed before
            // the applicability check, so generalQuestionnaire is dereferenced even when the
            // method then returns null.
            bool isMedication = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationDepression);
            var referenceResult = GetReferenceResult(isMedication, isDTypeDiseases);
            string medicationSummary = GetSummary(isMedication, isDTypeDiseases, "우울증");

            // The summary exists only if the patient takes medication, is flagged with the D-type
            // disease, or the checkup included the mental-health test. Without any of these,
            // GetJudgeSummaries drops the null.
            if (!(isMedication || isDTypeDiseases || checkup.Details.MentalCheckup))
            {
                return null;
            }

            // These default to None and empty, so a missing GeneralSecond record or PHQ answer
            // adds nothing to the grade or to the text.
            ReferenceResultTypes phqReferenceResult = ReferenceResultTypes.None;
            string phqSummary = string.Empty;
            string phqValue = string.Empty;

            if (generalSecond?.MentalPHQ9 != null)
            {
                // Answers "1" and "2" grade as None and "3" and "4" as Doubt. Any other code
                // leaves phqValue empty and the grade None, but the summary line below is still
                // built, with an empty plain span.
                switch (generalSecond.MentalPHQ9)
                {
                    case "1":
                        phqValue = "1. 우울증 이상 없음";
                        phqReferenceResult = ReferenceResultTypes.None;
                        break;
                    case "2":
                        phqValue = "2. 가벼운 우울";
                        phqReferenceResult = ReferenceResultTypes.None;
                        break;
                    case "3":
                        phqValue = "3. 중간 정도 우울";
                        phqReferenceResult = ReferenceResultTypes.Doubt;
                        break;
                    case "4":
                        phqValue = "4. 심한 우울증";
                        phqReferenceResult = ReferenceResultTypes.Doubt;
                        break;
                }

                // This line is built whenever an answer exists, even when the answer matched no
                // case.
                phqSummary = $"PHQ 검사 결과: {GetColorSpanHtml(phqReferenceResult, phqValue)}";
            }

            // Self-injury affects only the grade, never the text. It counts as Doubt when
            // SelfInjury is non-null and ObjectHelper.In finds it among "2", "3" and "4";
            // otherwise it is None.
            var injureReferenceResult = generalSecond?.SelfInjury == null || !ObjectHelper.In(generalSecond.SelfInjury, new object[]{"2", "3", "4"}) ? ReferenceResultTypes.None : ReferenceResultTypes.Doubt;

            var judgeType = GeneralFirstJudgeType.None;
            // The three grades are combined with EnumUtil.GetMax. Only Normal, Doubt and Diagnose
            // are mapped, so a None or Boundary maximum leaves judgeType at None. For example,
            // medication None, PHQ "3" (Doubt) and self-injury "1" (None) give Doubt.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(new[]
                    {
                        referenceResult,
                        phqReferenceResult,
                        injureReferenceResult,
                    }))
            {
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.Normal;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.Doubt;
                    break;
                case ReferenceResultTypes.Diagnose:
                    judgeType = GeneralFirstJudgeType.Diagnose;
                    break;
            }

            // Only a Doubt judgement gets the suspected-condition name; Normal, Diagnose and None
            // all use the plain name. The medication text comes before the PHQ text, and empty
            // parts are skipped so no stray separators appear.
            var result = new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.Doubt ? "우울증 의심" : "우울증",
                Summary = string.Join(Symbols.Separator, new List<string>
                        {
                            medicationSummary,
                            phqSummary,
                        }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };
            return result;
        }

        /// <summary>
        /// 조기정신증 요약 값을 가져온다.
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="generalSecond"></param>
        /// <param name="isDTypeDiseases"></param>
        /// <returns></returns>
        public static JudgeSummary GetEarlyPsychosisSummary(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralSecond generalSecond, bool isDTypeDiseases)
        {
            // This follows the same pattern as the depression builder, but uses the
            // early-psychosis medication answer and D-type flag.
            bool isMedication = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis);
            var referenceResult = GetReferenceResult(isMedication, isDTypeDiseases);
            var medicationSummary = GetSummary(isMedication, isDTypeDiseases, "조기정신증");

            // Applicability here depends on checkup.Details.EarlyPsychosis instead of the
            // mental-health test flag.
            if (!(isMedication || isDTypeDiseases || checkup.Details.EarlyPsychosis))
            {
                return null;
            }

            ReferenceResultTypes phqReferenceResult = ReferenceResultTypes.None;
            string phqSummary = string.Empty;
            string phqValue = string.Empty;

            // The evaluation code maps "1" to None and "2" to Doubt. Unknown codes still produce a
            // summary line with an empty value, as in the depression builder.
            if (generalSecond?.EarlyPsychosisEvaluation != null)
            {
                switch (generalSecond.EarlyPsychosisEvaluation)
                {
                    case "1":
                        phqValue = "증상 없음";
                        phqReferenceResult = ReferenceResultTypes.None;
                        break;
                    case "2":
                        phqValue = "심층면담필요";
                        phqReferenceResult = ReferenceResultTypes.Doubt;
                        break;
                }

                phqSummary = $"조기정신증 검사 결과: {GetColorSpanHtml(phqReferenceResult, phqValue)}";
            }

            var judgeType = GeneralFirstJudgeType.None;
            // There is no self-injury input here, so only the medication grade and the evaluation
            // grade are combined. Boundary or None maxima leave judgeType at None.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(new[]
                    {
                        referenceResult,
                        phqReferenceResult
                    }))
            {
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.Normal;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.Doubt;
                    break;
                case ReferenceResultTypes.Diagnose:
                    judgeType = GeneralFirstJudgeType.Diagnose;
                    break;
            }

            // The name gets the suspected-condition suffix only when the judgement is Doubt.
            var result = new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.Doubt ? "조기정신증 의심" : "조기정신증",
                Summary = string.Join(Symbols.Separator, new List<string>
                        {
                            medicationSummary,
                            phqSummary,
                        }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };

            return result;
        }

        /// <summary>
        /// C형 간염 요약 값을 가져온다.
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="generalQuestionnaire"></param>
        /// <param name="generalFirst"></param>
        /// <param name="isDTypeDiseases"></param>
        /// <returns></returns>
        public static JudgeSummary GetHepatitisCSummary(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, bool isDTypeDiseases)
        {
            // The medication flag, its grade and its text come from the hepatitis C questionnaire
            // answer, and they are evaluated before the null return below.
            bool isMedication = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationHepatitisC);
            var referenceResult = GetReferenceResult(isMedication, isDTypeDiseases);
            var medicationSummary = GetSummary(isMedication, isDTypeDiseases, "C형간염");

            // A null return here means no hepatitis C medication, no D-type flag and no hepatitis
            // C test in this checkup.
            if (!(isMedication || isDTypeDiseases || checkup.Details.HepatitisC))
            {
                return null;
            }

            ReferenceResultTypes hepaReferenceResult = ReferenceResultTypes.None;
            string hepaSummary = string.Empty;
            string hepaValue = string.Empty;

            // The antibody result is read only when the checkup included the test. A patient who
            // qualifies through medication alone gets just the medication text.
            if (checkup.Details.HepatitisC)
            {
                // A null or unknown antibody code matches no case, which leaves the value empty
                // and the grade None, but still produces the result line. "1" grades as None and
                // "2" as Doubt.
                switch (generalFirst.HepatitisCTypeAntibodyResult)
                {
                    case "1":
                        hepaValue = "음성";
                        hepaReferenceResult = ReferenceResultTypes.None;
                        break;
                    case "2":
                        hepaValue = "양성";
                        hepaReferenceResult = ReferenceResultTypes.Doubt;
                        break;
                }

                hepaSummary = $"C형 간염 표면 항체 검사 결과: {GetColorSpanHtml(hepaReferenceResult, hepaValue)}";
            }



            var judgeType = GeneralFirstJudgeType.None;
            // A positive antibody (Doubt) outranks the medication grade only if GetMax orders
            // Doubt above it. Boundary and None maxima map to None.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(new[]
                    {
                        referenceResult,
                        hepaReferenceResult
                    }))
            {
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.Normal;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.Doubt;
                    break;
                case ReferenceResultTypes.Diagnose:
                    judgeType = GeneralFirstJudgeType.Diagnose;
                    break;
            }

            // Medication text comes first, then the antibody line, with empty parts skipped.
            var result = new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = judgeType == GeneralFirstJudgeType.Doubt ? "C형 간염 의심" : "C형 간염",
                Summary = string.Join(Symbols.Separator, new List<string>
                        {
                            medicationSummary,
                            hepaSummary,
                        }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };

            return result;
        }

        /// <summary>
        /// 결과의 참조 값에 따른 색상 HTML 태그를 기져온다.
        /// </summary>
        /// <param name="referenceResultType"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string GetColorSpanHtml(ReferenceResultTypes referenceResultType, string value)
        {
            string result;
            // Diagnose shares the doubt colour class with Doubt. None, and any value not listed,
            // gets a bare span with no class.
            switch (referenceResultType)
            {
                case ReferenceResultTypes.Normal:
                    result = "<span class=\"normal-color\">";
                    break;
                case ReferenceResultTypes.Boundary:
                    result = "<span class=\"boundary-color\">";
                    break;
                case ReferenceResultTypes.Doubt:
                    result = "<span class=\"doubt-color\">";
                    break;
                case ReferenceResultTypes.Diagnose:
                    result = "<span class=\"doubt-color\">";
                    break;
                default:
                    result = "<span>";
                    break;
            }

            // The value is inserted as given, so for Doubt and "양성" the output is <span
            // class="doubt-color">양성</span>.
            return result + value + "</span>";
        }

        private static string GetSummaryString(ReferenceResultTypes referenceResultType, string title, string value, string reference, string unit = "")
        {
            // The output has the form "title: coloured value, unit, then (reference range:
            // coloured grade name)". Both spans use the same grade colour, and the grade's display
            // name comes from TypeValue.ReferenceResultTypeName. For example, Doubt, "허리둘레", "95",
            // a range text ending in 이상, and "cm" yield the coloured 95 followed by cm and the
            // range with the coloured Doubt name in parentheses.
            return $"{title}: {GetColorSpanHtml(referenceResultType, value)}{unit} ({reference}: {GetColorSpanHtml(referenceResultType, TypeValue.ReferenceResultTypeName[referenceResultType])})";
        }

        #region Obesity Summary

        public static JudgeSummary GetObesitySummary(Checkup checkup, GeneralFirst generalFirst)
        {
            // Waist starts at None and with empty text. It stays that way when no waist was
            // measured or no reference exists for the checkup date, and the BMI check below reads
            // that state.
            var waistReferenceResult = ReferenceResultTypes.None;
            var waistJudgeSummary = string.Empty;

            if (!string.IsNullOrWhiteSpace(generalFirst.PhysicalWaist))
            {
                // Reference ranges are looked up by category and checkup date, so a checkup is
                // judged against the ranges valid on its own date.
                var waistCheckupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.허리둘레, checkup.CheckupDate);
                if (waistCheckupReferenceValue != null)
                {
                    var waistReference = waistCheckupReferenceValue.ReferenceJObject.ToObject<Waist>();
                    string waistReferenceRange;
                    // Each gender checks the doubt bound before the normal bound. A value that
                    // satisfies both is therefore Doubt. A value that satisfies neither, in the
                    // gap between the normal maximum and the doubt minimum, makes the whole
                    // obesity summary null, discarding any BMI result as well.
                    switch (checkup.Patient.Gender)
                    {
                        case 성별.남:
                            // Each break inside an if leaves the switch with waistReferenceRange
                            // assigned. Every other path returns, which is why the variable is
                            // definitely assigned at the summary line.
                            if (StringHelper.AboveOrEqual(generalFirst.PhysicalWaist, waistReference.MaleWaistDoubtMin))
                            {
                                waistReferenceResult = ReferenceResultTypes.Doubt;
                                waistReferenceRange = $"남성 {waistReference.MaleWaistDoubtMin} 이상";
                                break;
                            }

                            if (StringHelper.UnderOrEqual(generalFirst.PhysicalWaist, waistReference.MaleWaistNormalMax))
                            {
                                waistReferenceResult = ReferenceResultTypes.Normal;
                                waistReferenceRange = $"남성 {waistReference.MaleWaistNormalMax} 이하";
                                break;
                            }


                            return null;
                        case 성별.여:
                            if (StringHelper.AboveOrEqual(generalFirst.PhysicalWaist, waistReference.FemaleWaistDoubtMin))
                            {
                                waistReferenceResult = ReferenceResultTypes.Doubt;
                                waistReferenceRange = $"여성 {waistReference.FemaleWaistDoubtMin} 이상";
                                break;
                            }

                            if (StringHelper.UnderOrEqual(generalFirst.PhysicalWaist, waistReference.FemaleWaistNormalMax))
                            {
                                waistReferenceResult = ReferenceResultTypes.Normal;
                                waistReferenceRange = $"여성 {waistReference.FemaleWaistNormalMax} 이하";
                                break;
                            }

                            return null;
                        // A gender other than male or female yields no obesity summary at all,
                        // even if BMI was measured.
                        default:
                            return null;
                    }

                    // This line is reached only after a successful grade, so the range text always
                    // matches the branch taken.
                    waistJudgeSummary = GetSummaryString(waistReferenceResult, "허리둘레", generalFirst.PhysicalWaist, waistReferenceRange, "cm");



                }
            }

            // bmiSkinnyJudge marks a low-weight BMI. Such a BMI contributes neither a grade nor
            // text, so only the waist can drive the judgement.
            var bmiReferenceResult = ReferenceResultTypes.None;
            var bmiJudgeSummary = string.Empty;
            var bmiSkinnyJudge = false;

            if (!string.IsNullOrWhiteSpace(generalFirst.PhysicalBMI))
            {
                var bmiCheckupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.BMI, checkup.CheckupDate);
                if (bmiCheckupReferenceValue != null)
                {
                    var bmiReference = bmiCheckupReferenceValue.ReferenceJObject.ToObject<Bmi>();
                    var referenceRange = string.Empty;


                    // The low-weight range is checked first, from 0 up to LowWeightBoundaryMax.
                    // The normal, boundary and doubt ranges follow in that order, and the first
                    // match wins.
                    if (StringHelper.BetweenOrEqual(generalFirst.PhysicalBMI, 0, bmiReference.LowWeightBoundaryMax))
                    {
                        // A low BMI together with a normal waist returns null, so no obesity entry
                        // is produced. With a Doubt waist, the summary is kept with only the waist
                        // line. With no waist measurement, both grades stay None and the empty
                        // summary is filtered out by GetJudgeSummaries.
                        if (waistReferenceResult == ReferenceResultTypes.Normal)
                        {
                            return null;
                        }
                        bmiSkinnyJudge = true;
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.PhysicalBMI, bmiReference.BmiNormalMin, bmiReference.BmiNormalMax))
                    {
                        bmiReferenceResult = ReferenceResultTypes.Normal;
                        referenceRange = $"{bmiReference.BmiNormalMin} 이상 ~ {bmiReference.BmiNormalMax} 이하";
                    }
                    else if (StringHelper.BetweenOrEqual(generalFirst.PhysicalBMI, bmiReference.BmiBoundaryMin, bmiReference.BmiBoundaryMax))
                    {
                        bmiReferenceResult = ReferenceResultTypes.Boundary;
                        referenceRange = $"{bmiReference.BmiBoundaryMin} 이상 ~ {bmiReference.BmiBoundaryMax} 이하";
                    }
                    else if (StringHelper.AboveOrEqual(generalFirst.PhysicalBMI, bmiReference.BmiDoubtMin))
                    {
                        bmiReferenceResult = ReferenceResultTypes.Doubt;
                        referenceRange = $"{bmiReference.BmiDoubtMin} 이상";
                    }

                    // A BMI that matched none of the ranges still gets a line here, with an empty
                    // reference range and the None grade's colour and name.
                    if (!bmiSkinnyJudge)
                    {
                        bmiJudgeSummary = GetSummaryString(bmiReferenceResult, "체질량지수(BMI)", generalFirst.PhysicalBMI, referenceRange);


                    }
                }
            }


            var judgeType = GeneralFirstJudgeType.None;
            // Only waist and BMI feed the grade, and neither ever produces Diagnose, so the four
            // mapped cases cover every reachable maximum. For example, waist Normal and BMI
            // Boundary give Boundary.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(new[]
                    {
                        waistReferenceResult,
                        bmiReferenceResult
                    }))
            {
                case ReferenceResultTypes.None:
                    judgeType = GeneralFirstJudgeType.None;
                    break;
                case ReferenceResultTypes.Normal:
                    judgeType = GeneralFirstJudgeType.Normal;
                    break;
                case ReferenceResultTypes.Boundary:
                    judgeType = GeneralFirstJudgeType.Boundary;
                    break;
                case ReferenceResultTypes.Doubt:
                    judgeType = GeneralFirstJudgeType.Doubt;
                    break;
            }

            // The name is always 비만 whatever the grade. BMI text precedes waist text.
            var result = new JudgeSummary
            {
                GeneralFirstJudgeType = judgeType,
                Name = "비만",
                Summary = string.Join(Symbols.Separator, new List<string>() { bmiJudgeSummary, waistJudgeSummary }.Where(x => !string.IsNullOrEmpty(x))) ?? "",

            };
            return result;
        }

        #endregion

        #region Hypertension Summary

        public static JudgeSummary GetHypertensionSummary(Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, bool isDTypeDiseases)
        {
            #region Medication Summary

            // Unlike the other builders, this one has no early null return. When nothing applies
            // it returns an empty summary, which GetJudgeSummaries discards.
            var isMedication = GetIsMedication(generalQuestionnaire.MedicalHistoryMedicationHypertension);
            var referenceResult = GetReferenceResult(isMedication, isDTypeDiseases);
            var medicationSummary = GetSummary(isMedication, isDTypeDiseases, "고혈압");

            #endregion Medication Summary

            // One blood-pressure reference serves both readings. If none exists for the checkup
            // date, both readings are skipped even when they were measured.
            var checkupReferenceValue = CheckupReferenceValueWorkflow.GetCheckupReferenceValue(ReferenceCategoryType.혈압, checkup.CheckupDate);

            #region MaxBloodPressure Summary
            var maxReferenceResult = ReferenceResultTypes.None;
            var maxBloodPressureSummary = string.Empty;
            // Systolic is graded only when the reading is non-empty and a reference was found.
            if (!string.IsNullOrEmpty(generalFirst.PhysicalMaxBloodPressure) && checkupReferenceValue != null)
            {
                var bloodPressureReference = checkupReferenceValue.ReferenceJObject.ToObject<BloodPressure>();
                string bloodPressureReferenceRange = string.Empty;

                // Doubt is tested first, then the boundary range, then the normal maximum. A
                // reading that fits none of these stays None with an empty range text, but its
                // summary line is still written below.
                if (StringHelper.AboveOrEqual(generalFirst.PhysicalMaxBloodPressure, bloodPressureReference.SystoleDoubtMin))
                {
                    maxReferenceResult = ReferenceResultTypes.Doubt;
                    bloodPressureReferenceRange = $"{bloodPressureReference.SystoleDoubtMin} 이상";
                }
                else if (StringHelper.BetweenOrEqual(generalFirst.PhysicalMaxBloodPressure, bloodPressureReference.SystoleBoundaryMin, bloodPressureReference.SystoleBoundaryMax))
                {
                    maxReferenceResult = ReferenceResultTypes.Boundary;
                    bloodPressureReferenceRange = $"{bloodPressureReference.SystoleBoundaryMin} 이상 ~ {bloodPressureReference.SystoleBoundaryMax} 이하";
                }
                else if (StringHelper.UnderOrEqual(generalFirst.PhysicalMaxBloodPressure, bloodPressureReference.SystoleNormalMax))
                {
                    maxReferenceResult = ReferenceResultTypes.Normal;
                    bloodPressureReferenceRange = $"{bloodPressureReference.SystoleNormalMax} 이하";
                }

                // The unit string is appended directly after the coloured value.
                maxBloodPressureSummary = GetSummaryString(maxReferenceResult, "혈압(최고)", generalFirst.PhysicalMaxBloodPressure, bloodPressureReferenceRange, "mm/Hg");
            }
            #endregion


            #region MinBloodPressure Summary

            var minReferenceResult = ReferenceResultTypes.None;
            var minBloodPressureSummary = string.Empty;
            // Diastolic grading mirrors the systolic block but uses the Diastole bounds of the
            // same reference object.
            if (!string.IsNullOrEmpty(generalFirst.PhysicalMinBloodPressure) && checkupReferenceValue != null)
            {
                var bloodPressureReference = checkupReferenceValue.ReferenceJObject.ToObject<BloodPressure>();
                string bloodPressureReferenceRange = string.Empty;

                // The same precedence applies: doubt, then boundary, then normal maximum, with
                // unmatched readings left as None.
                if (StringHelper.AboveOrEqual(generalFirst.PhysicalMinBloodPressure, bloodPressureReference.DiastoleDoubtMin))
                {
                    minReferenceResult = ReferenceResultTypes.Doubt;
                    bloodPressureReferenceRange = $"{bloodPressureReference.DiastoleDoubtMin} 이상";
                }
                else if (StringHelper.BetweenOrEqual(generalFirst.PhysicalMinBloodPressure, bloodPressureReference.DiastoleBoundaryMin, bloodPressureReference.DiastoleBoundaryMax))
                {
                    minReferenceResult = ReferenceResultTypes.Boundary;
                    bloodPressureReferenceRange = $"{bloodPressureReference.DiastoleBoundaryMin} 이상 ~ {bloodPressureReference.DiastoleBoundaryMax} 이하";
                }
                else if (StringHelper.UnderOrEqual(generalFirst.PhysicalMinBloodPressure, bloodPressureReference.DiastoleNormalMax))
                {
                    minReferenceResult = ReferenceResultTypes.Normal;
                    bloodPressureReferenceRange = $"{bloodPressureReference.DiastoleNormalMax} 이하";
                }

                // Systolic and diastolic lines are built independently, so either can appear
                // alone.
                minBloodPressureSummary = GetSummaryString(minReferenceResult, "혈압(최저)", generalFirst.PhysicalMinBloodPressure, bloodPressureReferenceRange, "mm/Hg");
            }
            #endregion


            #region BloodPressure Summary

            var bloodPressureReferenceResult = GeneralFirstJudgeType.None;
            // The medication grade and both readings are combined into one judgement, so a single
            // high reading is enough to raise it.
            switch (EnumUtil<ReferenceResultTypes>.GetMax(new[]
            {
                referenceResult,
                maxReferenceResult,
                minReferenceResult
            }))
            {
                case ReferenceResultTypes.Normal:
                    bloodPressureReferenceResult = GeneralFirstJudgeType.Normal;
                    break;
                case ReferenceResultTypes.Boundary:
                    bloodPressureReferenceResult = GeneralFirstJudgeType.Boundary;
                    break;
                case ReferenceResultTypes.Doubt:
                    // Here Doubt maps to DiseaseDoubt rather than Doubt, unlike the depression,
                    // early psychosis and hepatitis C builders.
                    bloodPressureReferenceResult = GeneralFirstJudgeType.DiseaseDoubt;
                    break;
                case ReferenceResultTypes.Diagnose:
                    bloodPressureReferenceResult = GeneralFirstJudgeType.Diagnose;
                    break;
            }

            var summary = string.Empty;
            // Normal and Boundary share the neutral 혈압 label. DiseaseDoubt and Diagnose get the
            // hypertension labels, and None leaves the name empty.
            switch (bloodPressureReferenceResult)
            {
                case GeneralFirstJudgeType.Normal:
                    summary = "혈압";
                    break;
                case GeneralFirstJudgeType.Boundary:
                    summary = "혈압";
                    break;
                case GeneralFirstJudgeType.DiseaseDoubt:
                    summary = "고혈압 질환의심";
                    break;
                case GeneralFirstJudgeType.Diagnose:
                    summary = "고혈압";
                    break;
            }

            // The text lists the medication summary, then systolic, then diastolic, skipping empty
            // parts.
            var result = new JudgeSummary
            {
                GeneralFirstJudgeType = bloodPressureReferenceResult,
                Name = summary,
                Summary = string.Join(Symbols.Separator, new List<string>
                        {
                            medicationSummary,
                            maxBloodPressureSummary,
                            minBloodPressureSummary,
                        }.Where(x => !string.IsNullOrEmpty(x))) ?? "",
            };
            return result;
            #endregion
        }

        #endregion

    }

    #endregion
}
