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
        Medicaid
    }
}
