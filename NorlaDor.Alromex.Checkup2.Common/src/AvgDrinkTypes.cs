/*
 * Two values, DayAvgDrink (0, the default) and WeekAvgDrink (1).
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AvgDrinkTypes
    {
        DayAvgDrink,
        WeekAvgDrink,
    }
}
