/*
 * Pre-inspection rules for liver cancer and cervical cancer checkup results. Each method fetches
 * its result object through CheckupUtil.GetCheckupResult and returns Check when there is none.
 * Otherwise it collects the names of failing properties and returns Unsuitable with those names,
 * or Suitable with null when the list is empty. The liver rules choose their result category by
 * whether the checkup details contain National2Year, while the cervical rules always use the
 * CervicalCancer category. The methods share no state and each reads only the Checkup it is given,
 * so they can run in any order.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    using System;
    using System.Collections.Generic;

    using NorlaDor.Alromex.Checkup2.Business.Model;
    using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
    using NorlaDor.Alromex.Checkup2.Common;
    using NorlaDor.Alromex.Checkup2.Common.Helper;

    public static partial class PreInspectionUtil
    {
        // 간암 [검사일자]검사일 검사 항목에서 검진날짜.
        public static PreInspectionResult YJF001(Checkup checkup)
        {
            // This same category choice is repeated in YJF002 and YJF003; if one changes, all
            // three must change together, or the rules would inspect different result records for
            // the same checkup.
            bool isNationalEmployee = checkup.CheckupDetails.Contains(CheckupDetailTypes.National2Year);
            LiverCancer checkupResult = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isNationalEmployee
                                                                                   ? CheckupResultCategoryDetailTypes.LiverCancerNationalGeneral
                                                                                   : CheckupResultCategoryDetailTypes.LiverCancerGeneralTwoYear);
            // A missing result gives Check rather than Unsuitable, with no property names, because
            // there is no field to point at.
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            // Property names are gathered rather than returned at the first failure, so one call
            // can flag several fields at once.
            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // If ToDateExact reports failure, the else branch flags the field, so an empty or
            // malformed date counts as an error as well.
            if (checkupResult.LiverCancerCheckupDate.ToDateExact(out DateTime liverCancerCheckupDate))
            {
                // Only a date strictly after today fails; a date equal to DateTime.Today compares
                // to 0 and passes.
                if (DateTime.Compare(liverCancerCheckupDate, DateTime.Today) > 0)
                {
                    errorProperties.Add(nameof(LiverCancer.LiverCancerCheckupDate)); // 검진일이 오늘보다 뒤에가 있으면 안된다.
                }
            }
            else
            {
                errorProperties.Add(nameof(LiverCancer.LiverCancerCheckupDate));
            }

            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 간암 [검사장소]
        public static PreInspectionResult YJF002(Checkup checkup)
        {
            bool isNationalEmployee = checkup.CheckupDetails.Contains(CheckupDetailTypes.National2Year);
            LiverCancer checkupResult = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isNationalEmployee
                                                                                   ? CheckupResultCategoryDetailTypes.LiverCancerNationalGeneral
                                                                                   : CheckupResultCategoryDetailTypes.LiverCancerGeneralTwoYear);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // IsNullOrEmpty lets a whitespace-only location through; only null or an empty string
            // is flagged.
            if (string.IsNullOrEmpty(checkupResult.LiveCancerCheckupLocation))
            {
                errorProperties.Add(nameof(LiverCancer.LiveCancerCheckupLocation)); // 간암 검진 장소는 필수
            }

            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 간암 [검사자], [검진의사] 희망이지만, 정확성을 위해 설정
        public static PreInspectionResult YJF003(Checkup checkup)
        {
            bool isNationalEmployee = checkup.CheckupDetails.Contains(CheckupDetailTypes.National2Year);
            LiverCancer checkupResult = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isNationalEmployee
                                                                                                 ? CheckupResultCategoryDetailTypes.LiverCancerNationalGeneral
                                                                                                 : CheckupResultCategoryDetailTypes.LiverCancerGeneralTwoYear);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // The two doctor IDs are tested separately, so when both are empty both names are
            // returned.
            if (string.IsNullOrEmpty(checkupResult.LiverCancerExamDoctorUserID))
            {
                errorProperties.Add(nameof(LiverCancer.LiverCancerExamDoctorUserID));
            }

            if (string.IsNullOrEmpty(checkupResult.LiverCancerCheckupDoctorUserID))
            {
                errorProperties.Add(nameof(LiverCancer.LiverCancerCheckupDoctorUserID));
            }


            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 유형 분석
        public static PreInspectionResult H001(Checkup checkup)
        {
            // Unlike the liver rules, the cervical rules use one fixed category, whatever the
            // checkup details contain.
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // Each of the three fields is checked on its own, so the result lists every empty one,
            // not just the first.
            if (string.IsNullOrEmpty(checkupResult.CervicalSpecimenState))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalSpecimenState));
            }

            if (string.IsNullOrEmpty(checkupResult.CervicalGlandularEpitheliumCellExist))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalGlandularEpitheliumCellExist));
            }

            if (string.IsNullOrEmpty(checkupResult.CervicalDiagnoseResult))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalDiagnoseResult));
            }


            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 유형 분석
        public static PreInspectionResult H004(Checkup checkup)
        {
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // The rule fires only when the diagnosis result is exactly "2" and both disorder
            // fields are empty, and it then flags both fields. Filling either one clears the
            // error. For example, diagnosis "2" with the squamous field "1" and the glandular
            // field empty gives Suitable. Calling Equals on the literal means a null diagnosis
            // simply compares false.
            if ("2".Equals(checkupResult.CervicalDiagnoseResult)
                && string.IsNullOrEmpty(checkupResult.CervicalSquamousCellDisorder)
                && string.IsNullOrEmpty(checkupResult.CervicalGlandularEpitheliumCellDisorder))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalSquamousCellDisorder));
                errorProperties.Add(nameof(CervicalCancer.CervicalGlandularEpitheliumCellDisorder));
            }


            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 유형 분석
        public static PreInspectionResult H005(Checkup checkup)
        {
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // The risk field is required only when the squamous disorder is exactly "1"; any other
            // value, including null, skips the check.
            if ("1".Equals(checkupResult.CervicalSquamousCellDisorder)
                && string.IsNullOrEmpty(checkupResult.CervicalATypicalSquamousCellDanger))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalATypicalSquamousCellDanger));
            }


            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 검사 항목
        public static PreInspectionResult YH001(Checkup checkup)
        {
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단
            
            // Both strings go through StringHelper.ToDate with the same second argument. Only the
            // judgement date is flagged, and only when it falls before the result date. A
            // judgement date one day before the result date gives -1 and is flagged, while equal
            // dates give 0 and pass.
            if (DateTime.Compare(StringHelper.ToDate(checkupResult.CervicalCancerJudgementDate, "99981231"), StringHelper.ToDate(checkupResult.CervicalCancerResultDate, "99981231")) < 0)
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalCancerJudgementDate));
            }

            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 검사 항목
        public static PreInspectionResult YHF001(Checkup checkup)
        {
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // Same rule as the liver checkup date in YJF001: a result date that cannot be
            // converted, or one later than today, marks the field.
            if (checkupResult.CervicalCancerResultDate.ToDateExact(out DateTime cervicalCancerResultDate))
            {
                if (DateTime.Compare(cervicalCancerResultDate, DateTime.Today) > 0)
                {
                    errorProperties.Add(nameof(CervicalCancer.CervicalCancerResultDate)); // 결과일 검진일이 오늘보다 뒤에가 있으면 안된다.
                }
            }
            else
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalCancerResultDate));
            }

            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 검사 항목
        public static PreInspectionResult YHF002(Checkup checkup)
        {
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // As with the liver location, null or empty fails, but whitespace passes.
            if (string.IsNullOrEmpty(checkupResult.CervicalCancerCheckupLocation))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalCancerCheckupLocation));
            }

            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }

        // 자궁경부 검사 항목
        public static PreInspectionResult YHF003(Checkup checkup)
        {
            CervicalCancer checkupResult = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.CervicalCancer);
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Check, null);
            }

            List<string> errorProperties = new List<string>();     // 에러 여부 표시할 Property 명단

            // Three doctor IDs are checked independently, so the returned list may name one, two
            // or all three of them.
            if (string.IsNullOrEmpty(checkupResult.CervicalCancerExamDoctorUserID))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalCancerExamDoctorUserID));
            }

            if (string.IsNullOrEmpty(checkupResult.CervicalCancerPathologyDoctorUserID))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalCancerPathologyDoctorUserID));
            }

            if (string.IsNullOrEmpty(checkupResult.CervicalCancerCheckupDoctorUserID))
            {
                errorProperties.Add(nameof(CervicalCancer.CervicalCancerCheckupDoctorUserID));
            }

            if (errorProperties.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Unsuitable, errorProperties);
            }
            return GetPreInspectionResult(PreInspectionResultType.Suitable, null);
        }
    }
}
