using System.ComponentModel;

namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The Description attribute holds the two-character code written to the file; each B code
    /// pairs with its base code.
    /// </summary>
    public enum SamFileDataTypes
    {
        None,
        [Description("01")]
        General,
        [Description("B1")]
        GeneralAdd,
        [Description("04")]
        Cancer,
        [Description("B4")]
        CancerAdd,
        [Description("05")]
        MedicaidCancer,
        [Description("B5")]
        MedicaidCancerAdd,

        // Names the claim code uses for the same data types.
        GeneralAll = General,
        Medicaid = MedicaidCancer,
    }
}
