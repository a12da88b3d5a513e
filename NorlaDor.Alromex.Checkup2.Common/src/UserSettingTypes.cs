/*
 * Setting kinds 0 to 4; JsonNotEncrypted equals Setting (3).
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum UserSettingTypes
    {
        None,

        Window,

        Grid,

        Setting,

        SplitContainer,

        JsonNotEncrypted = Setting,
    }
}
