using System.ComponentModel;

namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The Description attribute holds the two-digit code written to the file.
    /// </summary>
    public enum SamFileDataDetailTypes
    {
        None,

        [Description("11")]
        General,

        [Description("12")]
        SecondOnly,

        [Description("30")]
        Cancer,

        // Names the claim code uses for the same detail types.
        없음 = None,
        일반건강검진 = General,
        일반건강검진2차 = SecondOnly,
        GeneralSecondOnly = SecondOnly,
        암검진 = Cancer,
    }
}
