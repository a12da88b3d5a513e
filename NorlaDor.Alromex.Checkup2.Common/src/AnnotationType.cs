/*
 * Annotation kinds numbered 0 to 2, with None as the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AnnotationType
    {
        None,
        Label,
        Necessary,
    }
}
