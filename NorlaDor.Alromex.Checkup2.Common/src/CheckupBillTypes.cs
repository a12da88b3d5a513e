/*
 * Bill types: None 0 and ClaimEstimatedCost 1, also named 검진.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CheckupBillTypes
    {
        None,
        ClaimEstimatedCost,

        검진 = ClaimEstimatedCost,
    }
}
