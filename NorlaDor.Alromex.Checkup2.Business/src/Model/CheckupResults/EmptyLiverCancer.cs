/*
 * Holds one liver-cancer screening result as a flat set of settable properties with no behavior,
 * so any checking or conversion happens wherever it is filled or read. Every property except
 * IsFirstHalf is a string that starts null.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    public class EmptyLiverCancer
    {
        /// <summary>
        /// This is the only non-string property and the only one with an initializer, so a new
        /// instance reads true here while every other property reads null until assigned.
        /// </summary>
        public bool IsFirstHalf { get; set; } = true;
        /// <summary>
        /// The seven numbered opinion slots are separate properties, not a collection, so code that
        /// reads or writes them must name each slot.
        /// </summary>
        public string LiverCancerOpinion1 { get; set; }
        public string LiverCancerOpinion2 { get; set; }
        public string LiverCancerOpinion3 { get; set; }
        public string LiverCancerOpinion4 { get; set; }
        public string LiverCancerOpinion5 { get; set; }
        public string LiverCancerOpinion6 { get; set; }
        public string LiverCancerOpinion7 { get; set; }
        public string Hermangioma { get; set; }
        public string HepaticCyst { get; set; }
        public string FattyLiver { get; set; }
        public string LiverCancerDoubtType { get; set; }
        /// <summary>
        /// Locations come in two parallel sets of eight, plain and Over, with matching suffixes;
        /// nothing here ties slot N of one set to slot N of the other, so callers keep that pairing
        /// themselves.
        /// </summary>
        public string LesionLocation1 { get; set; }
        public string LesionLocation2 { get; set; }
        public string LesionLocation3 { get; set; }
        public string LesionLocation4 { get; set; }
        public string LesionLocation5 { get; set; }
        public string LesionLocation6 { get; set; }
        public string LesionLocation7 { get; set; }
        public string LesionLocation8 { get; set; }
        public string LesionLocationOver1 { get; set; }
        public string LesionLocationOver2 { get; set; }
        public string LesionLocationOver3 { get; set; }
        public string LesionLocationOver4 { get; set; }
        public string LesionLocationOver5 { get; set; }
        public string LesionLocationOver6 { get; set; }
        public string LesionLocationOver7 { get; set; }
        public string LesionLocationOver8 { get; set; }
        /// <summary>
        /// The unsuffixed length and the three numbered lengths are separate strings, so any size
        /// comparison needs parsing first, and a null or non-numeric value is accepted on
        /// assignment.
        /// </summary>
        public string LiverCancerDoubtLength { get; set; }
        public string LiverCancerDoubtLength1 { get; set; }
        public string LiverCancerDoubtLength2 { get; set; }
        public string LiverCancerDoubtLength3 { get; set; }
        public string Cholangiectasis { get; set; }
        public string HepaticCalcification { get; set; }
        public string Ascites { get; set; }
        public string EnlargedSpleen { get; set; }
        public string HepaticPortalVein { get; set; }
        public string GallBladderAbnormal { get; set; }
        public string LiverCancerEtc { get; set; }
        public string GallBladderAbnormalWrite { get; set; }
        public string LiverCancerEtcWrite { get; set; }
        /// <summary>
        /// Method, qualitative result, score, unit and standard are stored side by side as text,
        /// and this class enforces no link between them.
        /// </summary>
        public string AlphaFetoproteinMethod { get; set; }
        public string AlphaFetoproteinQualitativeResult { get; set; }
        public string AlphaFetoproteinScore { get; set; }
        public string AlphaFetoproteinQuantitativeUnit { get; set; }
        public string AlphaFetoproteinStandard { get; set; }
        public string LiveCancerCheckupLocation { get; set; }
        public string LiverCancerCheckupDate { get; set; }
        public string LiverCancerEntireResult { get; set; }
        public string AlreadyLiverCancerPatient { get; set; }
        public string LiverCancerEntireResultEtc { get; set; }
        public string LiverCancerAdvice { get; set; }
        public string LiverCancerJudgmentDate { get; set; }
        public string LiverCancerCheckupDoctorUserID { get; set; }
        public string LiverCancerLicenseNumber { get; set; }
        public string LiverCancerDoctorName { get; set; }
        public string LiverCancerDoctorRRN { get; set; }
        public string LiverCancerExamDoctorUserID { get; set; }
        public string LiverCancerFeeIncluded { get; set; }
        public string LiverCancerDisabledPersonFee { get; set; }
    }
}
