namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Unlike CheckupDetailTypes, this also covers the two questionnaires.
    /// </summary>
    public enum CheckupResultCategoryDetailTypes
    {
        None,

        GeneralQuestionnaire,

        GeneralFirst,

        GeneralSecond,

        CancerQuestionnaire,

        StomachCancer,

        BreastCancer,

        ColorectalCancer,

        LiverCancerFirst,

        LiverCancerSecond,

        CervicalCancer,
    }
}
