/*
 * A single member, Event, which is also the default 0.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum SendObjectType
    {
        Event,
    }
}
