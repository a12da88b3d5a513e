/*
 * Day is 1, so None is 4 and 0 unnamed.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum PeriodTypes
    {
        Day = 1,
        Month,
        Year,
        None,
    }
}
