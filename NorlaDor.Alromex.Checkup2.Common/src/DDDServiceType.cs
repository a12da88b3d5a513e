/*
 * Two service kinds; Reception is 0 and so the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DDDServiceType
    {
        Reception,
        Reservation,
    }
}
