/*
 * Biopsy results start at 1, so 0 is an unnamed default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum ColonBiopsy
    {
        // Normal
        Normal = 1,

        // 염증
        Inflammatory = 2,
    }
}
