/*
 * Two opening modes; InOrder is 0 and so the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum SisMenuOpenType
    {
        InOrder,
        Collectively,
    }
}
