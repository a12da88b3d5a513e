/*
 * Two locations; Downtown is 0, the default, Country 1.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum HospitalLocation
    {
        Downtown,
        Country,
    }
}
