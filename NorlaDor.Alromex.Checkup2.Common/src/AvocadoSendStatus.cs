/*
 * Send status values: None (0, the default), Success 1, Error 2.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AvocadoSendStatus
    {
        None,
        Success,
        Error,
    }
}
