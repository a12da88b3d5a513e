/*
 * Gives advice library kinds explicit values in two runs, 197 to 200 and 205 to 210, and adds
 * second names that reuse them, so 0 and 201 to 204 match no member.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AdviceLibraryType
    {
        GeneralFirstOpinionR1 = 197,
        GeneralFirstOpinionD = 198,
        GeneralFirstOpinionLifeStyle = 199,
        GeneralFirstOpinionEtc = 200,

        GsGastricStomachCancerRecommendation = 205,
        ObColorectalCancerRecommendation = 206,
        CsColorectalCancerRecommendation = 207,
        LiverCancerAdvice = 208,
        BreastCancerAdvice = 209,
        CervicalCancerAdvice = 210,

        // Names the advice pages use for the same codes.
        Type197 = GeneralFirstOpinionR1,
        Type198 = GeneralFirstOpinionD,
        Type199 = GeneralFirstOpinionLifeStyle,
        Type200 = GeneralFirstOpinionEtc,
        GsGastricStomach = GsGastricStomachCancerRecommendation,
        ObColonRectumAndAnus = ObColorectalCancerRecommendation,
        /// <summary>
        /// ObColonRectumAndAnus and Type206 both equal 206; when one value has several names,
        /// Enum.ToString may return any of them, so compare values, not names.
        /// </summary>
        Type206 = ObColorectalCancerRecommendation,
        CsColonFibroscop = CsColorectalCancerRecommendation,
        LiverCancer = LiverCancerAdvice,
        BreastCancer = BreastCancerAdvice,
        Colposcopy = CervicalCancerAdvice,
    }
}
