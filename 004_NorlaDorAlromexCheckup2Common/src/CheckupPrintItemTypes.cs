namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// There is no None member, so the default value is GeneralFirst.
    /// </summary>
    public enum CheckupPrintItemTypes
    {
        GeneralFirst,
        GeneralSecond,
        StomachCancer,
        LiverCancerFirst,
        LiverCancerSecond,
        BreastCancer,
        CervicalCancer,
        OccultBlood,
        Colonoscopy,
    }
}
