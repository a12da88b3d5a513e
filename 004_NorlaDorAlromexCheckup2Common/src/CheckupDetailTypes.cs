namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The implicit order from None upward forms the stored code.
    /// </summary>
    public enum CheckupDetailTypes
    {
        None,
        GeneralFirst,
        GeneralSecond,
        StomachCancer,
        BreastCancer,
        ColorectalCancer,
        LiverCancerFirst,
        LiverCancerSecond,
        CervicalCancer
    }
}
