/*
 * These are pre-inspection rules for a checkup record, covering breast cancer and colorectal
 * cancer results. Each public method takes a Checkup and fetches the relevant result section
 * through CheckupUtil.GetCheckupResult. It returns a PreInspectionResult built by
 * GetPreInspectionResult with one of three outcomes: Skip when the section or the exam type does
 * not apply, Warning carrying the names of the offending columns, or Success. The rules share no
 * state and can be called in any order. The only field names reported are the string column names
 * added to each local errorColumns list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class PreInspectionUtil
    {
        /// <summary>
        /// I003 :: 유방암 판독 시 불가능(검진결과) 여부가 “불가능(촬영실패)”(01) 또는 “판독불가”(04) 경우에는 최종의견이 입력되어야 함<br />
        /// I003 :: “불가능(촬영실패)”(01) 또는 “판독불가”(04) 경우 AI서버 호출 여부 확인
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult I003(Checkup checkup)
        {
            // The breast cancer section may be absent from the checkup; every rule in this file
            // treats a null section as "not applicable" rather than as a failure.
            BreastCancer checkupResult = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.BreastCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            // Column names collect here so that one call can report problems in any of the three
            // numbered reading slots (1, 2, 3) at once.
            List<string> errorColumns = new List<string>();
            // Slot 1 is examined only when its opinion is null or empty; a slot that already has
            // any opinion text is never flagged by this rule.
            if (string.IsNullOrEmpty(checkupResult.ScanningOpinion1))
            {

                // The 14 lesion flags (seven left locations, seven right) are OR-ed, so a single
                // flag equal to YesOrNo.Yes is enough. For example, only RightAxillaLesion1 set to
                // Yes with an empty ScanningOpinion1 adds "ScanningOpinion1".
                if ( YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion1) 
                    || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion1))
                {
                    errorColumns.Add("ScanningOpinion1");
                }
            }
            // Slot 2 repeats the slot 1 test against the fields suffixed 2, independently of slot
            // 1's outcome.
            if (string.IsNullOrEmpty(checkupResult.ScanningOpinion2))
            {

                if ( YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion2) 
                    || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion2))
                {
                    errorColumns.Add("ScanningOpinion2");
                }
            }

            // Slot 3 follows the same pattern. All three slots failing yields three entries in
            // errorColumns.
            if (string.IsNullOrEmpty(checkupResult.ScanningOpinion3))
            {

                if ( YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion3) 
                    || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion3))
                {
                    errorColumns.Add("ScanningOpinion3");
                }
            }

            // Missing opinions are reported as a Warning, not as a blocking result type, and the
            // warning lists every flagged slot.
            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Success);
            }
        }

        /// <summary>
        /// I004 :: “정상”(02)의 경우 개별 병변 결과가 존재하면 오류
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult I004(Checkup checkup)
        {
            // Like I003, this rule reads the breast cancer section and skips when it is missing.
            BreastCancer checkupResult = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.BreastCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            // Each failing slot contributes two column names, so the list can hold up to six
            // entries.
            List<string> errorColumns = new List<string>();
            // The slot is checked only when its opinion is present and is not one of the codes
            // "01", "05", "06", "09" or "10". An empty opinion or one of those codes leaves the
            // slot unflagged.
            if (!string.IsNullOrEmpty(checkupResult.ScanningOpinion1)
                && !checkupResult.ScanningOpinion1.In("01", "05", "06", "09", "10"))
            {

                // All 14 lesion flags must equal YesOrNo.No for the warning to fire. A flag
                // holding anything else, including an unset value, makes the AND false and the
                // slot passes.
                if (YesOrNo.No.Equals(checkupResult.LeftSuperolateralLesion1)
                    && YesOrNo.No.Equals(checkupResult.LeftSuperomedialLesion1)
                    && YesOrNo.No.Equals(checkupResult.LeftInferolateralLesion1)
                    && YesOrNo.No.Equals(checkupResult.LeftInferomedialLesion1)
                    && YesOrNo.No.Equals(checkupResult.LeftUnderMammillaLesion1)
                    && YesOrNo.No.Equals(checkupResult.LeftAxillaLesion1)
                    && YesOrNo.No.Equals(checkupResult.LeftEtcLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightSuperolateralLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightSuperomedialLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightInferolateralLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightInferomedialLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightUnderMammillaLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightAxillaLesion1)
                    && YesOrNo.No.Equals(checkupResult.RightEtcLesion1) )
                {
                    // Both the left and right group columns are reported because the condition
                    // covers lesion flags from both sides together.
                    errorColumns.Add("LeftScanningOpinionGroup1");
                    errorColumns.Add("RightScanningOpinionGroup1");
                }
            }
            // Slot 2 applies the same opinion filter and all-No test to the fields suffixed 2.
            if (!string.IsNullOrEmpty(checkupResult.ScanningOpinion2)
                && !checkupResult.ScanningOpinion2.In("01", "05", "06", "09", "10"))
            {

                if (YesOrNo.No.Equals(checkupResult.LeftSuperolateralLesion2)
                    && YesOrNo.No.Equals(checkupResult.LeftSuperomedialLesion2)
                    && YesOrNo.No.Equals(checkupResult.LeftInferolateralLesion2)
                    && YesOrNo.No.Equals(checkupResult.LeftInferomedialLesion2)
                    && YesOrNo.No.Equals(checkupResult.LeftUnderMammillaLesion2)
                    && YesOrNo.No.Equals(checkupResult.LeftAxillaLesion2)
                    && YesOrNo.No.Equals(checkupResult.LeftEtcLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightSuperolateralLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightSuperomedialLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightInferolateralLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightInferomedialLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightUnderMammillaLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightAxillaLesion2)
                    && YesOrNo.No.Equals(checkupResult.RightEtcLesion2))
                {
                    errorColumns.Add("LeftScanningOpinionGroup2");
                    errorColumns.Add("RightScanningOpinionGroup2");
                }
            }

            // Slot 3 applies the same opinion filter and all-No test to the fields suffixed 3.
            if (!string.IsNullOrEmpty(checkupResult.ScanningOpinion3)
                && !checkupResult.ScanningOpinion3.In("01", "05", "06", "09", "10"))
            {

                if (YesOrNo.No.Equals(checkupResult.LeftSuperolateralLesion3)
                    && YesOrNo.No.Equals(checkupResult.LeftSuperomedialLesion3)
                    && YesOrNo.No.Equals(checkupResult.LeftInferolateralLesion3)
                    && YesOrNo.No.Equals(checkupResult.LeftInferomedialLesion3)
                    && YesOrNo.No.Equals(checkupResult.LeftUnderMammillaLesion3)
                    && YesOrNo.No.Equals(checkupResult.LeftAxillaLesion3)
                    && YesOrNo.No.Equals(checkupResult.LeftEtcLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightSuperolateralLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightSuperomedialLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightInferolateralLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightInferomedialLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightUnderMammillaLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightAxillaLesion3)
                    && YesOrNo.No.Equals(checkupResult.RightEtcLesion3))
                {
                    errorColumns.Add("LeftScanningOpinionGroup3");
                    errorColumns.Add("RightScanningOpinionGroup3");
                }
            }

            // Any flagged slot turns the whole result into a Warning that lists every collected
            // group column.
            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Success);
            }
        }










        /// <summary>
        /// YI001 :: 유방암 판정일 오류
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult YI001(Checkup checkup)
        {
            // The breast cancer section is needed for both the judgement date and the checkup
            // date.
            BreastCancer checkupResult = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.BreastCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            // Both dates are converted through ToDate with the same "99981231" argument, and a
            // warning is raised only when the judgement date compares strictly earlier than the
            // checkup date. For example, a judgement one day before the checkup gives Compare < 0
            // and is flagged, while equal dates give 0 and pass.
            List<string> errorColumns = new List<string>();

            // 유방암 판정일자가 검진일자보다 크지 않음.
            if (DateTime.Compare(checkupResult.BreastCancerJudgementDate.ToDate("99981231"), checkupResult.BreastCancerCheckupDate.ToDate("99981231")) < 0)
            {
                errorColumns.Add("BreastCancerJudgementDate");
            }


            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// Validates the breast cancer checkup date. The rule warns when the date cannot be parsed
        /// and when it lies after today; a missing section is skipped.
        /// </summary>
        public static PreInspectionResult YIF001(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.BreastCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();

            // ToDateExact reports success through its return value, so an unparsable or empty date
            // string goes to the else branch and is flagged.
            if (StringHelper.ToDateExact(checkupResult.BreastCancerCheckupDate, out DateTime toDate))
            {
                // The comparison is against DateTime.Today, which carries a midnight time. A
                // parsed value equal to that instant compares as 0 and passes, and only a later
                // value is flagged.
                if (DateTime.Compare(toDate, DateTime.Today) > 0)
                {
                    errorColumns.Add("BreastCancerCheckupDate");
                }
            }
            else
            {
                errorColumns.Add("BreastCancerCheckupDate");
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// YIF002 :: 장소를 입력하지 않은 경우
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult YIF002(Checkup checkup)
        {
            // This rule checks only that the checkup location string is non-empty; its content is
            // not validated.
            BreastCancer checkupResult = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.BreastCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();

            if (string.IsNullOrEmpty(checkupResult.BreastCancerCheckupLocation))
            {
                errorColumns.Add("BreastCancerCheckupLocation");
            }
            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// YIF003
        /// </summary>
        /// <param name="checkup"></param>
        public static PreInspectionResult YIF003(Checkup checkup)
        {
            // Requires both the reading doctor and the checkup doctor user IDs for the breast
            // cancer section.
            BreastCancer checkupResult = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.BreastCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();

            // The two doctor ID checks are independent, so a record missing both reports two
            // columns in one warning.
            if (string.IsNullOrEmpty(checkupResult.BreastCancerReadingDoctorUserID))
            {
                errorColumns.Add("BreastCancerReadingDoctorUserID");
            }
            if (string.IsNullOrEmpty(checkupResult.BreastCancerCheckupDoctorUserID))
            {
                errorColumns.Add("BreastCancerCheckupDoctorUserID");
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }
        #region 대장암 선검진
        
        /// <summary>
        /// K101::Fit 검사를 하지 않은 경우
        /// </summary>
        public static PreInspectionResult K101(Checkup checkup)
        {
            // The colorectal rules first gate on the checkup's OccultBloodExamType or
            // ColonoscopyType. Only CancerSharingTypes.Cancer or Both let a rule proceed; any
            // other value skips before the result section is even fetched.
            if (!checkup.OccultBloodExamType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            // The colorectal section can still be absent after the exam type gate passes, and that
            // case is also a Skip.
            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColorectalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();
            // The three required-field checks apply only when OccultBloodExamMethod is exactly
            // "2"; any other method, or none, yields Success.
            if ("2".Equals(checkupResult.OccultBloodExamMethod))
            {
                // Each field is tested separately, so one warning can name one, two or all three
                // of the result, value and standard columns.
                if (string.IsNullOrEmpty(checkupResult.OccultBloodExamResult))
                {
                    errorColumns.Add("OccultBloodExamResult");
                }
                if (string.IsNullOrEmpty(checkupResult.OccultBloodValue))
                {
                    errorColumns.Add("OccultBloodValue");
                }
                if (string.IsNullOrEmpty(checkupResult.OccultBloodStandard))
                {
                    errorColumns.Add("OccultBloodStandard");
                }
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// K102::검진결과＝정상(6) 일 때 분변잠혈양성(FIT)이 양성(2)인 경우
        /// </summary>
        public static PreInspectionResult K102(Checkup checkup)
        {
            // Gated on the occult blood exam type the same way as K101.
            if (!checkup.OccultBloodExamType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColorectalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();
            // The conditions short-circuit left to right. The method must be "2", both the value
            // and the standard must parse as doubles, the colorectal result must be "6", and the
            // value must be strictly greater than the standard. For example, value 120 and
            // standard 100 with result "6" are flagged, while 100 against 100 passes. If either
            // string fails to parse under the current culture, no warning is produced.
            if ("2".Equals(checkupResult.OccultBloodExamMethod)
                && double.TryParse(checkupResult.OccultBloodValue, out double value)
                && double.TryParse(checkupResult.OccultBloodStandard, out double standard)
                && "6".Equals(checkupResult.ObColorectalCancerResult)
                && value > standard)
            {
                // The result column is reported rather than the measured value, pointing the user
                // at the result code that disagrees with the numbers.
                errorColumns.Add("ObColorectalCancerResult");
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// K001::참여제외＝참여제외(7) 또는 미실시(6)에 검진
        /// </summary>
        public static PreInspectionResult K001(Checkup checkup)
        {
            // Only the occult blood exam type gates this rule; ColonoscopyType is not consulted.
            if (!checkup.OccultBloodExamType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColorectalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            // The rule fires on the result code alone and does not look at any measured values.
            List<string> errorColumns = new List<string>();
            // A result of "6" or "7" is flagged, so this rule warns whenever the stool
            // exam is done while the colorectal result is one of those two codes.
            if (checkupResult.ObColorectalCancerResult.In("6", "7"))
            {
                errorColumns.Add("ObColorectalCancerResult");
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// K003::장정결제 미사용
        /// </summary>
        public static PreInspectionResult K003(Checkup checkup)
        {
            // This rule requires both gates: the occult blood exam type and the colonoscopy type
            // must each be Cancer or Both, otherwise it skips.
            if (!checkup.OccultBloodExamType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }
            // The colonoscopy gate is checked after the occult blood gate, and either one failing
            // is enough to return Skip.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColorectalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();
            // The warning fires only when the colorectal result is "6" and BowelPreparation holds
            // any non-empty text. An empty BowelPreparation passes whatever the result code.
            if ("6".Equals(checkupResult.ObColorectalCancerResult)
                && !string.IsNullOrEmpty(checkupResult.BowelPreparation))
            {
                errorColumns.Add("ObColorectalCancerResult");
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// K301::용종이 발견됨에도 불구하고 조직검사(병리) 미시행
        /// </summary>
        public static PreInspectionResult K301(Checkup checkup)
        {
            // The colonoscopy rules gate on ColonoscopyType alone, then read the same colorectal
            // section as the stool exam rules.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColorectalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();
            // Any of the three colonoscopy opinions matching "2", "3" or "4" qualifies. The
            // opinions are OR-ed, so one matching slot is enough.
            if (checkupResult.ColonoscopyOpinion1.In("2", "3", "4")
                || checkupResult.ColonoscopyOpinion2.In("2", "3", "4")
                || checkupResult.ColonoscopyOpinion3.In("2", "3", "4"))
            {
                // Within that case only a CsColorectalCancerResult of "1" is flagged; every other
                // result code passes.
                if ("1".Equals(checkupResult.CsColorectalCancerResult))
                {
                    errorColumns.Add("CsColorectalCancerResult");
                }
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }

        /// <summary>
        /// K302::대장암이 발견됨에도 불구하고 조직검사(병리) 미시행
        /// </summary>
        public static PreInspectionResult K302(Checkup checkup)
        {
            // Gated on ColonoscopyType the same way as K301.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.Cancer, CancerSharingTypes.Both))
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColorectalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Skip);
            }

            List<string> errorColumns = new List<string>();
            // The opinion set here is "2" or "5". Because "2" also appears in K301's set, an
            // opinion of "2" can trigger either rule depending on the result code.
            if (checkupResult.ColonoscopyOpinion1.In("2", "5")
                || checkupResult.ColonoscopyOpinion2.In("2", "5")
                || checkupResult.ColonoscopyOpinion3.In("2", "5"))
            {
                // Only a CsColorectalCancerResult of "4" is flagged for these opinions, and the
                // column reported is the same one K301 reports.
                if ("4".Equals(checkupResult.CsColorectalCancerResult))
                {
                    errorColumns.Add("CsColorectalCancerResult");
                }
            }

            if (errorColumns.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Warning, errorColumns);
            }
            return GetPreInspectionResult(PreInspectionResultType.Success);
        }
        #endregion 대장암 선검진
    }
}
