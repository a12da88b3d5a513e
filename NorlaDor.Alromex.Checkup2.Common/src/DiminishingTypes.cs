/*
 * Three values, None (0, the default), Diminishing 1, OnlyOneClaimable 2.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DiminishingTypes
    {
        None,
        Diminishing,
        OnlyOneClaimable,
    }
}
