/*
 * Two values; Basic is 0 and so the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum VitalSignDepts
    {
        Basic,

        Group,
    }
}
