using System.ComponentModel;

namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The Description attribute holds the one-letter code written out for each member.
    /// </summary>
    public enum CheckupContentTypes
    {
        [Description("T")]
        General,

        [Description("X")]
        Medicaid,

        // Names the claim code uses for the same content types.
        검진 = General,
        상품 = Medicaid,
        Supplementary = Medicaid,
    }
}
