/*
 * Body side values: None 0 as default, Left 1, Right 2, Both 3.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum BodySites
    {
        None,
        Left,
        Right,
        Both,
    }
}
