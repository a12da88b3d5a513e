/*
 * Round-off choices 0 to 4; None is 0, the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DoseRoundOffTypes
    {
        None,
        Ceiling,
        Rounding,
        Condition,
        HalfUp,
    }
}
