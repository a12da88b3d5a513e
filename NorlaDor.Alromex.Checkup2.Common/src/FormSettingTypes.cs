/*
 * Setting kinds 1 to 3, each with one alias; 0 is unnamed.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum FormSettingTypes
    {
        Address = 1,
        Sis = 2,
        Smtp = 3,

        AddressZone = Address,
        ClaimSetting = Sis,
        Email = Smtp,
    }
}
