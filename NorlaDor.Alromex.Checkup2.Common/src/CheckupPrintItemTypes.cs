/*
 * Print items numbered 0 to 8 from GeneralFirst to Colonoscopy, followed by aliases that reuse
 * those values.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CheckupPrintItemTypes
    {
        /// <summary>
        /// GeneralFirst is 0, so default(CheckupPrintItemTypes) is GeneralFirst; no member stands
        /// for "no item".
        /// </summary>
        GeneralFirst,
        GeneralSecond,
        StomachCancer,
        LiverCancerFirst,
        LiverCancerSecond,
        BreastCancer,
        CervicalCancer,
        OccultBlood,
        Colonoscopy,

        // The print selection offers the nine items above; these are the names under which the
        // sheets of each item ask for it.
        GeneralEvaluation = GeneralFirst,
        Result = GeneralFirst,
        GeneralFirstAdvice = GeneralFirst,
        Common = GeneralFirst,
        건강위험평가 = GeneralFirst,
        ObesityPrescription = GeneralFirst,
        MedicaidGeneralFirstResult = GeneralFirst,
        HealthGeneralAdvice = GeneralFirst,
        LifeStyleEvaluation = GeneralSecond,
        LifeStyle = GeneralSecond,
        LiverCancerFirstHalf = LiverCancerFirst,
        UltrasoundLiverCancer = LiverCancerFirst,
        LiverCancerSecondHalf = LiverCancerSecond,
        AlphaFetoproteinLiverCancer = LiverCancerSecond,
        /// <summary>
        /// OccultBlood (7) and Colonoscopy (8) stay separate items, each with two aliases here,
        /// while eight aliases above share GeneralFirst's 0.
        /// </summary>
        ColorectalCancerOb = OccultBlood,
        ColorectalCancerFitResult = OccultBlood,
        ColorectalCancerCs = Colonoscopy,
        ColorectalCancerCsResult = Colonoscopy,
    }
}
