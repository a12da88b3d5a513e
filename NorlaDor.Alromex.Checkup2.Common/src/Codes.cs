/*
 * Lists code groups, one member per group, with implicit values in listing order; the trailing
 * names are aliases that reuse the values of the groups they are set to.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum Codes
    {
        /// <summary>
        /// Values follow position: ReferenceTypes is 0 and NoticeReceptionTypes 28, so inserting a
        /// member among these moves every later value by one.
        /// </summary>
        ReferenceTypes,
        ReferenceCategoryTypes,
        SexTypes,
        ReferenceValueTypes,
        ReferenceResultTypes,
        ExamFeeCategoryTypes,
        ExamTypes,
        ExamResultTypes,
        CheckupStatusTypes,
        CheckupResultStatusTypes,
        CheckupDetailTypes,
        CheckupWorkplaceAreaTypes,
        CheckupTypes,
        CheckupResultCategoryDetailTypes,
        CheckupContentTypes,
        SamFileDataTypes,
        SamFileDataDetailTypes,
        CheckupBillTypes,
        ResultNotificationTypes,
        CancerSharingTypes,
        CheckupCategoryTypes,
        GeneralJudgementTypes,
        StomachCancerJudgementTypes,
        ColorectalCancerJudgementTypes,
        LiverCancerJudgementTypes,
        BreastCancerJudgementTypes,
        CervicalCancerJudgementTypes,
        AdviceOwnerTypes,
        NoticeReceptionTypes,

        // Names the factories use for the same code groups.
        CancerSharingType = CancerSharingTypes,
        CheckupContentType = CheckupContentTypes,
        SamFileDataType = SamFileDataTypes,
        SamFileDataDetailType = SamFileDataDetailTypes,
        CheckupResultCategoryDetailType = CheckupResultCategoryDetailTypes,
        CheckupResultStatusType = CheckupResultStatusTypes,
        CheckupStatus = CheckupStatusTypes,
        ResultNotificationType = ResultNotificationTypes,
        CheckupCategoryType = CheckupCategoryTypes,
        CheckupWorkplaceAreaType = CheckupWorkplaceAreaTypes,
        NoticeReceptionType = NoticeReceptionTypes,
        /// <summary>
        /// The leading digits belong only to the names; these four aliases are 14 to 17, and a
        /// member added after _11비용분류 without a value would become 18, the same as
        /// ResultNotificationTypes.
        /// </summary>
        _08해당과목 = CheckupContentTypes,
        _09SAM파일의항목분류 = SamFileDataTypes,
        _10SAM파일의항목분류상세 = SamFileDataDetailTypes,
        _11비용분류 = CheckupBillTypes,
    }
}
