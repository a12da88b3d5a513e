/*
 * Builds a notice-date summary for one checkup, pairing its result-notification date with the
 * checkup and judgement dates of selected result categories. Each date becomes a "yyyy-MM-dd"
 * string, or an empty string when it is DateTime.MinValue. Colorectal results are split by
 * sub-exam, driven by the checkup's colonoscopy and occult-blood sharing types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// CheukupNoticeDateFactory
    /// </summary>
    public static class CheckupNoticeDateFactory
    {
        /// <summary>
        /// 通知日取得
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static CheckupNoticeDate GetBizModel(Checkup checkup)
        {
            // A null checkup yields null rather than an empty model, so callers must check for it.
            if (checkup == null)
            {
                return null;
            }
            var dateCheckList = new List<DateCheck>();
            // Only these eight categories produce entries; any other result is skipped, and an
            // empty list is still returned with the notice date.
            foreach (var checkupResult in checkup.CheckupResults.Where(x => x.CategoryDetailType.In(CheckupResultCategoryDetailTypes.General, CheckupResultCategoryDetailTypes.General2G,
                CheckupResultCategoryDetailTypes.StomachCancerGs, CheckupResultCategoryDetailTypes.BreastCancer,
                CheckupResultCategoryDetailTypes.ColorectalCancerGs, CheckupResultCategoryDetailTypes.LiverCancerGs,
                CheckupResultCategoryDetailTypes.LiverCancerEzGs, CheckupResultCategoryDetailTypes.CervicalCancerGs)))
            {
                // Every non-colorectal result gives exactly one entry with no ColorectalType set.
                if (checkupResult.CategoryDetailType != CheckupResultCategoryDetailTypes.ColorectalCancerGs)
                {
                    // The true flag selects the date stored as JudgementDate; the call without it
                    // gives CheckupDate.
                    var jd = CheckupUtil.GetCheckupResultDate(checkupResult, true).DateTimeFormatSetting();
                    var chd = CheckupUtil.GetCheckupResultDate(checkupResult).DateTimeFormatSetting();

                    dateCheckList.Add(new DateCheck() { CategoryDetailType = checkupResult.CategoryDetailType, CheckupDate = chd, JudgementDate = jd });
                }
                else
                {
                    // A colorectal result gives zero, one or two entries, one per sub-exam whose
                    // type is Share or Individual.
                    if (checkup.ColonoscopyType.In(CancerSharingTypes.Share, CancerSharingTypes.Individual))
                    {
                        var jd = CheckupUtil.GetCheckupResultDate(checkupResult, true, ColorectalTypes.Colonoscopy).DateTimeFormatSetting();
                        var chd = CheckupUtil.GetCheckupResultDate(checkupResult, false, ColorectalTypes.Colonoscopy).DateTimeFormatSetting();

                        dateCheckList.Add(new DateCheck() { CategoryDetailType = checkupResult.CategoryDetailType, CheckupDate = chd, JudgementDate = jd, ColorectalType = ColorectalTypes.Colonoscopy });
                    }

                    if (checkup.OccultBloodExamType.In(CancerSharingTypes.Share, CancerSharingTypes.Individual))
                    {
                        var jd = CheckupUtil.GetCheckupResultDate(checkupResult, true, ColorectalTypes.OccultBloodExam).DateTimeFormatSetting();
                        var chd = CheckupUtil.GetCheckupResultDate(checkupResult, false, ColorectalTypes.OccultBloodExam).DateTimeFormatSetting();

                        dateCheckList.Add(new DateCheck() { CategoryDetailType = checkupResult.CategoryDetailType, CheckupDate = chd, JudgementDate = jd, ColorectalType = ColorectalTypes.OccultBloodExam });
                    }
                }
            }
            // The list keeps the order of CheckupResults, with colonoscopy before occult blood.
            return new CheckupNoticeDate() { CheckupId = checkup.ID, NoticeDate = checkup.ResultNotificationDate.DateTimeFormatSetting(), DateChecks = dateCheckList };
        }

        private static string DateTimeFormatSetting(this DateTime time)
        {
            // DateTime.MinValue counts as "no date" and becomes an empty string.
            return time == DateTime.MinValue ? string.Empty : time.ToString("yyyy-MM-dd");
        }
    }
}
