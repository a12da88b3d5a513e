namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Each member has the same name as a code enum; the implicit order from zero is its
    /// identifier, so append new members rather than insert them.
    /// </summary>
    public enum Codes
    {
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
    }
}
