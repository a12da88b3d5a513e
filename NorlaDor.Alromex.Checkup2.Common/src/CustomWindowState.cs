/*
 * Window states: Restored is 0, the default, and Maximized 1.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CustomWindowState
    {
        Restored,
        Maximized,
    }
}
