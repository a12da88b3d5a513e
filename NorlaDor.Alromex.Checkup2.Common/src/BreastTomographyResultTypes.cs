/*
 * Breast tomography result kinds numbered 0 to 4, None being the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum BreastTomographyResultTypes
    {
        None,

        // 정상
        Normal,

        // 결핵치유
        InactivePhthisis,

        // 의심
        Doubt,

        // 기타
        Etc,
    }
}
