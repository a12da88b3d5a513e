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
        Cancer
    }
}
