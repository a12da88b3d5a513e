/*
 * Builds a doctor summary for one checkup, sorted into seven exam areas, each read as a typed
 * result with GetCheckupResult. Each area whose result exists and whose matching detail type was
 * ordered adds a name to CategoryDetailTypes. Dates and doctor IDs are then copied from the
 * results into one CheckupDoctorInfo, with dates formatted by CheckDate as "yyyy-MM-dd". The
 * single static method keeps no state between calls, and each call reads only the checkup it is
 * given.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// CheckupDoctorInfoFactory
    /// </summary>
    public static class CheckupDoctorInfoFactory
    {
        /// <summary>
        /// CheckupDoctorInfo取得
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static CheckupDoctorInfo GetBizModel(Checkup checkup)
        {
            // Any exception is logged and swallowed, so callers get an empty CheckupDoctorInfo
            // instead of an error and cannot tell failure from a checkup with nothing filled in.
            try
            {
                // A null checkup returns null, unlike a failure, which returns an empty object.
                if (checkup == null)
                {
                    return null;
                }

                // Holds the names of exam types that have a result and were also ordered in
                // CheckupDetails; the dates and doctor IDs below are filled from the result alone,
                // even when the type is absent from this list.
                var typeList = new List<string>();
                #region 問診(一般)
                // When no General result exists, general is null, and every GeneralFirst date and
                // both doctor IDs below come out null, since each is guarded by a null check or
                // the ?. operator.
                var general = checkup.GetCheckupResult<GeneralFirst>(CheckupResultCategoryDetailTypes.General);
                // Both parts must hold. For example, a General result with no General detail
                // ordered still fills its dates and doctor IDs below but adds nothing to typeList.
                if (general != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.General))
                {
                    // These entries are string literals, not taken from the result type, so
                    // renaming a result class leaves the listed names unchanged.
                    typeList.Add("GeneralFirst");
                }
                #endregion

                #region 総合(一般)2G
                // The GeneralSecond result supplies the LifeStyle doctor fields below: its
                // DoctorUserID becomes LifeStyleDoctorUserID and its MainDoctorUserID becomes
                // LifeStyleMainDoctorUserID.
                var general2g = checkup.GetCheckupResult<GeneralSecond>(CheckupResultCategoryDetailTypes.General2G);
                // The second-stage general exam also requires the lifestyle evaluation flag in
                // Details; a result with the detail type but no flag is left out of the list.
                if (general2g != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.LifeStyleScreen) && checkup.Details.LifeStyleEvaluation)
                {
                    typeList.Add("GeneralSecond");
                }
                #endregion

                #region 胃がん
                // The stomach checkup date comes from GastroscopeExamDate and the judgement date
                // from StomachCancerGsResultDate. IsStomachBiospyNeed compares YesOrNo.Yes with a
                // possibly null value, so a missing result gives false rather than throwing.
                var stomachCancer = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancerGs);
                // Here the detail type and the result category share the name StomachCancerGs,
                // while other areas pair differently named values.
                if (stomachCancer != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.StomachCancerGs))
                {
                    typeList.Add("StomachCancer");
                }
                #endregion

                #region 乳がん
                // The result is read from the BreastCancer category, but the listing requires the
                // BreastCancerMammography detail, so a breast result ordered under another breast
                // detail type is not listed.
                var breastCancer = checkup.GetCheckupResult<BreastCancer>(CheckupResultCategoryDetailTypes.BreastCancer);
                if (breastCancer != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.BreastCancerMammography))
                {
                    typeList.Add("BreastCancer");
                }
                #endregion

                #region 大腸(1G)
                // One colorectal result fills two field groups below. The occult blood group takes
                // its dates from OccultBloodExamDate and ColorectalCancerObResultDate. The
                // colonoscopy group takes its dates from ColonoscopyExamDate and
                // ColorectalCancerCsResultDate, plus three doctor IDs. IsOccultBloodExam and
                // IsColonoscopy come from the checkup's sharing types, not the result, so either
                // can be true while the result is null.
                var colorectalCancer = checkup.GetCheckupResult<ColorectalCancer>(CheckupResultCategoryDetailTypes.ColorectalCancerGs);
                // Colorectal is listed only when the occult blood exam detail is ordered, even
                // though colonoscopy fields are also filled below.
                if (colorectalCancer != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.OccultBloodExam1G))
                {
                    typeList.Add("ColorectalCancer");
                }
                #endregion

                #region 肝臓(検査1G)
                // The LiverCancer type is read twice, here from LiverCancerGs and below from
                // LiverCancerEzGs. Each read fills only its own First or Second dates and doctor
                // IDs, so one stage can be present while the other is null.
                var liverCancerFirst = checkup.GetCheckupResult<LiverCancer>(CheckupResultCategoryDetailTypes.LiverCancerGs);
                // The first-stage liver result is paired with the LiverCancerEzScreen detail and
                // the second-stage result with LiverCancerEzEczScreen; both results share the
                // LiverCancer type.
                if (liverCancerFirst != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverCancerEzScreen))
                {
                    typeList.Add("LiverCancerFirst");
                }
                #endregion

                #region 肝臓(検査2G)
                // A missing second-stage result leaves all four LiverCancerSecond fields null,
                // whatever the first-stage result holds.
                var liverCancerSecond = checkup.GetCheckupResult<LiverCancer>(CheckupResultCategoryDetailTypes.LiverCancerEzGs);
                if (liverCancerSecond != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverCancerEzEczScreen))
                {
                    typeList.Add("LiverCancerSecond");
                }
                #endregion

                #region 子宮頸
                // The cervical checkup date is taken from CervicalCancerResultDate and the
                // judgement date from CervicalCancerJudgementDate; no separate exam date field is
                // read.
                var cervicalCancer = checkup.GetCheckupResult<CervicalCancer>(CheckupResultCategoryDetailTypes.CervicalCancerGs);
                if (cervicalCancer != null && checkup.CheckupDetails.Contains(CheckupDetailTypes.CervicalCancerGs))
                {
                    // typeList keeps the order of these regions: GeneralFirst, GeneralSecond,
                    // StomachCancer, BreastCancer, ColorectalCancer, LiverCancerFirst,
                    // LiverCancerSecond, CervicalCancer. That order differs from the initializer
                    // below, where the liver fields come before the breast fields, and the list
                    // holds at most these eight names.
                    typeList.Add("CervicalCancer");
                }
                #endregion

                // Here a missing notification date becomes "-", whereas CheckupNoticeDateFactory
                // uses an empty string for the same case.
                return new CheckupDoctorInfo
                {
                    CheckupId = checkup.ID,
                    NoticeDate = checkup.ResultNotificationDate == DateTime.MinValue ? "-" : checkup.ResultNotificationDate.ToString("yyyy-MM-dd"),

                    CategoryDetailTypes = typeList,

                    // 問診(一般)
                    GeneralFirstCheckupDate = general != null ? general.CheckupDate.CheckDate("yyyy-MM-dd") : null,
                    GeneralFirstJudgementDate = general != null ? general.JudgementDate.CheckDate("yyyy-MM-dd") : null,
                    QuestionnaireDoctorUserID = general?.QuestionnaireDoctorUserID,
                    DoctorUserID = general?.DoctorUserID,

                    // 総合（問診）
                    GeneralSecondCheckupDate = general2g != null ? general2g.CheckupDate.CheckDate("yyyy-MM-dd") : null,
                    GeneralSecondJudgementDate = general2g != null ? general2g.JudgementDate.CheckDate("yyyy-MM-dd") : null,
                    LifeStyleDoctorUserID = general2g?.DoctorUserID,
                    LifeStyleMainDoctorUserID = general2g?.MainDoctorUserID,

                    // 胃がん
                    StomachCancerCheckupDate = stomachCancer != null ? stomachCancer.GastroscopeExamDate.CheckDate("yyyy-MM-dd") : null,
                    StomachCancerJudgementDate = stomachCancer != null ? stomachCancer.StomachCancerGsResultDate.CheckDate("yyyy-MM-dd") : null,
                    StomachCancerExamDoctorUserID = stomachCancer?.StomachCancerExamDoctorUserID,
                    StomachCancerPathologyDoctorUserID = stomachCancer?.StomachCancerPathologyDoctorUserID,
                    StomachCancerGsDoctorUserID = stomachCancer?.StomachCancerGsDoctorUserID,
                    IsStomachBiospyNeed = YesOrNo.Yes.Equals(stomachCancer?.StomachBiospyNeed),

                    // 大腸がん
                    IsOccultBloodExam = checkup.OccultBloodExamType.In(CancerSharingTypes.Share, CancerSharingTypes.Individual),
                    ColorectalCancerBloodExamCheckupDate = colorectalCancer != null ? colorectalCancer.OccultBloodExamDate.CheckDate("yyyy-MM-dd") : null,
                    ColorectalCancerBloodExamJudgementDate = colorectalCancer != null ? colorectalCancer.ColorectalCancerObResultDate.CheckDate("yyyy-MM-dd") : null,
                    ColorectalCancerObDoctorUserID = colorectalCancer?.ColorectalCancerObDoctorUserID,
                    IsColonoscopy = checkup.ColonoscopyType.In(CancerSharingTypes.Share, CancerSharingTypes.Individual),
                    IsColonBiospyNeed = YesOrNo.Yes.Equals(colorectalCancer?.ColonBiospyNeed),
                    ColorectalCancerCheckupDate = colorectalCancer != null ? colorectalCancer.ColonoscopyExamDate.CheckDate("yyyy-MM-dd") : null,
                    ColorectalCancerJudgementDate = colorectalCancer != null ? colorectalCancer.ColorectalCancerCsResultDate.CheckDate("yyyy-MM-dd") : null,
                    ColorectalCancerExamDoctorUserID = colorectalCancer?.ColorectalCancerExamDoctorUserID,
                    ColorectalCancerPathologyDoctorUserID = colorectalCancer?.ColorectalCancerPathologyDoctorUserID,
                    ColorectalCancerCsDoctorUserID = colorectalCancer?.ColorectalCancerCsDoctorUserID,

                    // 肝臓（検査1G）
                    LiverCancerFirstCheckupDate = liverCancerFirst != null ? liverCancerFirst.LiverCancerCheckupDate.CheckDate("yyyy-MM-dd") : null,
                    LiverCancerFirstJudgementDate = liverCancerFirst != null ? liverCancerFirst.LiverCancerJudgmentDate.CheckDate("yyyy-MM-dd") : null,
                    LiverCancerFirstExamDoctorUserID = liverCancerFirst?.LiverCancerExamDoctorUserID,
                    LiverCancerFirstCheckupDoctorUserID = liverCancerFirst?.LiverCancerCheckupDoctorUserID,
                    LiverCancerSecondCheckupDate = liverCancerSecond != null ? liverCancerSecond.LiverCancerCheckupDate.CheckDate("yyyy-MM-dd") : null,
                    LiverCancerSecondJudgementDate = liverCancerSecond != null ? liverCancerSecond.LiverCancerJudgmentDate.CheckDate("yyyy-MM-dd") : null,
                    LiverCancerSecondExamDoctorUserID = liverCancerSecond?.LiverCancerExamDoctorUserID,
                    LiverCancerSecondCheckupDoctorUserID = liverCancerSecond?.LiverCancerCheckupDoctorUserID,

                    // 乳がん
                    BreastCancerCheckupDate = breastCancer != null ? breastCancer.BreastCancerCheckupDate.CheckDate("yyyy-MM-dd") : null,
                    BreastCancerJudgementDate = breastCancer != null ? breastCancer.BreastCancerJudgementDate.CheckDate("yyyy-MM-dd") : null,
                    BreastCancerReadingDoctorUserID = breastCancer?.BreastCancerReadingDoctorUserID,
                    BreastCancerCheckupDoctorUserID = breastCancer?.BreastCancerCheckupDoctorUserID,

                    // 子宮頸
                    CervicalCancerCheckupDate = cervicalCancer != null ? cervicalCancer.CervicalCancerResultDate.CheckDate("yyyy-MM-dd") : null,
                    CervicalCancerJudgementDate = cervicalCancer != null ? cervicalCancer.CervicalCancerJudgementDate.CheckDate("yyyy-MM-dd") : null,
                    CervicalCancerExamDoctorUserID = cervicalCancer?.CervicalCancerExamDoctorUserID,
                    CervicalCancerPathologyDoctorUserID = cervicalCancer?.CervicalCancerPathologyDoctorUserID,
                    CervicalCancerCheckupDoctorUserID = cervicalCancer?.CervicalCancerCheckupDoctorUserID,
                };
            }
            catch (Exception ex)
            {
                // After logging, control falls through to the empty object below.
                LogService.Instance.Error(ex);
            }
            // Reached only when an exception was caught; every field keeps its default.
            return new CheckupDoctorInfo();
        }
    }
}
