/*
 * Drink kinds 0 to 5, with None as the default 0.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DrinkingTypes
    {
        None,
        Soju,
        Beer,
        Liquor,
        Makgeolli,
        Wine,
    }
}
