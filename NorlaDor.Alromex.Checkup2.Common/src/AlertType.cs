/*
 * Alert kinds 0 to 3; Save, Warn and Warring reuse Success and Warning.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AlertType
    {
        Success,
        Warning,
        Error,
        Info,

        Save = Success,
        Warn = Warning,
        Warring = Warning,
    }
}
