/*
 * Declares part of the partial Cancer class as twenty-six auto-implemented string properties, each
 * tagged with six Edi attributes. Every property uses the same six eight-digit first arguments,
 * 20200101 through 20250101. Within one property, the second and third arguments are the same
 * across all six attributes, so they do not vary with the first argument. The third arguments rise
 * by one in declaration order, from 474 on BreastCancerReadingDoctorLicenseNumber to 499 on
 * CervicalCancerJudgment. No property has an initializer, so any property never assigned stays
 * null.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// Only this property has 10 as its second argument, and only the next one has 12; every
        /// other property here uses 1, 8 or 20.
        /// </summary>
        [Edi("20200101", 10, 474)]
        [Edi("20210101", 10, 474)]
        [Edi("20220101", 10, 474)]
        [Edi("20230101", 10, 474)]
        [Edi("20240101", 10, 474)]
        [Edi("20250101", 10, 474)]
        public string BreastCancerReadingDoctorLicenseNumber { get; set; }

        [Edi("20200101", 12, 475)]
        [Edi("20210101", 12, 475)]
        [Edi("20220101", 12, 475)]
        [Edi("20230101", 12, 475)]
        [Edi("20240101", 12, 475)]
        [Edi("20250101", 12, 475)]
        public string BreastCancerReadingDoctorName { get; set; }

        /// <summary>
        /// The third argument 476 follows 475 directly. Inserting a property between existing ones
        /// would break this unbroken run unless the later third arguments were shifted up.
        /// </summary>
        [Edi("20200101", 1, 476)]
        [Edi("20210101", 1, 476)]
        [Edi("20220101", 1, 476)]
        [Edi("20230101", 1, 476)]
        [Edi("20240101", 1, 476)]
        [Edi("20250101", 1, 476)]
        public string BreastCancerDisabledPersonFee { get; set; }

        /// <summary>
        /// The Cervical-prefixed properties take third arguments 477 to 486. The Duplex-prefixed
        /// block that follows, 487 to 496, repeats the same ten-property pattern in the same order
        /// with the same second arguments.
        /// </summary>
        [Edi("20200101", 1, 477)]
        [Edi("20210101", 1, 477)]
        [Edi("20220101", 1, 477)]
        [Edi("20230101", 1, 477)]
        [Edi("20240101", 1, 477)]
        [Edi("20250101", 1, 477)]
        public string CervicalSpecimenState { get; set; }

        [Edi("20200101", 1, 478)]
        [Edi("20210101", 1, 478)]
        [Edi("20220101", 1, 478)]
        [Edi("20230101", 1, 478)]
        [Edi("20240101", 1, 478)]
        [Edi("20250101", 1, 478)]
        public string CervicalGlandularEpitheliumCellExist { get; set; }

        [Edi("20200101", 1, 479)]
        [Edi("20210101", 1, 479)]
        [Edi("20220101", 1, 479)]
        [Edi("20230101", 1, 479)]
        [Edi("20240101", 1, 479)]
        [Edi("20250101", 1, 479)]
        public string CervicalDiagnoseResult { get; set; }

        [Edi("20200101", 1, 480)]
        [Edi("20210101", 1, 480)]
        [Edi("20220101", 1, 480)]
        [Edi("20230101", 1, 480)]
        [Edi("20240101", 1, 480)]
        [Edi("20250101", 1, 480)]
        public string CervicalSquamousCellDisorder { get; set; }

        [Edi("20200101", 1, 481)]
        [Edi("20210101", 1, 481)]
        [Edi("20220101", 1, 481)]
        [Edi("20230101", 1, 481)]
        [Edi("20240101", 1, 481)]
        [Edi("20250101", 1, 481)]
        public string CervicalATypicalSquamousCellDanger { get; set; }

        [Edi("20200101", 1, 482)]
        [Edi("20210101", 1, 482)]
        [Edi("20220101", 1, 482)]
        [Edi("20230101", 1, 482)]
        [Edi("20240101", 1, 482)]
        [Edi("20250101", 1, 482)]
        public string CervicalGlandularEpitheliumCellDisorder { get; set; }

        [Edi("20200101", 1, 483)]
        [Edi("20210101", 1, 483)]
        [Edi("20220101", 1, 483)]
        [Edi("20230101", 1, 483)]
        [Edi("20240101", 1, 483)]
        [Edi("20250101", 1, 483)]
        public string CervicalAtypicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// Uses 20 as the second argument here and on CervicalAdditionalOpinionRecording, while the
        /// neighbouring properties use 1. The matching two positions in the Duplex block also use
        /// 20.
        /// </summary>
        [Edi("20200101", 20, 484)]
        [Edi("20210101", 20, 484)]
        [Edi("20220101", 20, 484)]
        [Edi("20230101", 20, 484)]
        [Edi("20240101", 20, 484)]
        [Edi("20250101", 20, 484)]
        public string CervicalEtcRecording { get; set; }

        [Edi("20200101", 1, 485)]
        [Edi("20210101", 1, 485)]
        [Edi("20220101", 1, 485)]
        [Edi("20230101", 1, 485)]
        [Edi("20240101", 1, 485)]
        [Edi("20250101", 1, 485)]
        public string CervicalAdditionalOpinion { get; set; }

        [Edi("20200101", 20, 486)]
        [Edi("20210101", 20, 486)]
        [Edi("20220101", 20, 486)]
        [Edi("20230101", 20, 486)]
        [Edi("20240101", 20, 486)]
        [Edi("20250101", 20, 486)]
        public string CervicalAdditionalOpinionRecording { get; set; }

        /// <summary>
        /// Each Duplex property's third argument is its Cervical counterpart's plus 10: 487 here
        /// against 477, and 494 for DuplexEtcRecording against 484.
        /// </summary>
        [Edi("20200101", 1, 487)]
        [Edi("20210101", 1, 487)]
        [Edi("20220101", 1, 487)]
        [Edi("20230101", 1, 487)]
        [Edi("20240101", 1, 487)]
        [Edi("20250101", 1, 487)]
        public string DuplexSpecimenState { get; set; }

        [Edi("20200101", 1, 488)]
        [Edi("20210101", 1, 488)]
        [Edi("20220101", 1, 488)]
        [Edi("20230101", 1, 488)]
        [Edi("20240101", 1, 488)]
        [Edi("20250101", 1, 488)]
        public string DuplexGlandularEpitheliumCellExist { get; set; }

        [Edi("20200101", 1, 489)]
        [Edi("20210101", 1, 489)]
        [Edi("20220101", 1, 489)]
        [Edi("20230101", 1, 489)]
        [Edi("20240101", 1, 489)]
        [Edi("20250101", 1, 489)]
        public string DuplexDiagnoseResult { get; set; }

        [Edi("20200101", 1, 490)]
        [Edi("20210101", 1, 490)]
        [Edi("20220101", 1, 490)]
        [Edi("20230101", 1, 490)]
        [Edi("20240101", 1, 490)]
        [Edi("20250101", 1, 490)]
        public string DuplexSquamousCellDisorder { get; set; }

        [Edi("20200101", 1, 491)]
        [Edi("20210101", 1, 491)]
        [Edi("20220101", 1, 491)]
        [Edi("20230101", 1, 491)]
        [Edi("20240101", 1, 491)]
        [Edi("20250101", 1, 491)]
        public string DuplexATypicalSquamousCellDanger { get; set; }

        [Edi("20200101", 1, 492)]
        [Edi("20210101", 1, 492)]
        [Edi("20220101", 1, 492)]
        [Edi("20230101", 1, 492)]
        [Edi("20240101", 1, 492)]
        [Edi("20250101", 1, 492)]
        public string DuplexGlandularEpitheliumCellDisorder { get; set; }

        [Edi("20200101", 1, 493)]
        [Edi("20210101", 1, 493)]
        [Edi("20220101", 1, 493)]
        [Edi("20230101", 1, 493)]
        [Edi("20240101", 1, 493)]
        [Edi("20250101", 1, 493)]
        public string DuplexCervicalAtypicalGlandularEpitheliumCellDisorder { get; set; }

        /// <summary>
        /// Like CervicalEtcRecording, this property has 20 as its second argument, while the four
        /// properties before it in the Duplex block all have 1.
        /// </summary>
        [Edi("20200101", 20, 494)]
        [Edi("20210101", 20, 494)]
        [Edi("20220101", 20, 494)]
        [Edi("20230101", 20, 494)]
        [Edi("20240101", 20, 494)]
        [Edi("20250101", 20, 494)]
        public string DuplexEtcRecording { get; set; }

        [Edi("20200101", 1, 495)]
        [Edi("20210101", 1, 495)]
        [Edi("20220101", 1, 495)]
        [Edi("20230101", 1, 495)]
        [Edi("20240101", 1, 495)]
        [Edi("20250101", 1, 495)]
        public string DuplexAdditionalOpinion { get; set; }

        [Edi("20200101", 20, 496)]
        [Edi("20210101", 20, 496)]
        [Edi("20220101", 20, 496)]
        [Edi("20230101", 20, 496)]
        [Edi("20240101", 20, 496)]
        [Edi("20250101", 20, 496)]
        public string DuplexAdditionalOpinionRecording { get; set; }

        /// <summary>
        /// After the Duplex block, the last three properties continue the run at 497, 498 and 499,
        /// with second arguments 1, 8 and 1.
        /// </summary>
        [Edi("20200101", 1, 497)]
        [Edi("20210101", 1, 497)]
        [Edi("20220101", 1, 497)]
        [Edi("20230101", 1, 497)]
        [Edi("20240101", 1, 497)]
        [Edi("20250101", 1, 497)]
        public string CervicalCancerCheckupLocation { get; set; }

        /// <summary>
        /// The second argument 8 equals the length of the eight-digit strings used as first
        /// arguments throughout this part.
        /// </summary>
        [Edi("20200101", 8, 498)]
        [Edi("20210101", 8, 498)]
        [Edi("20220101", 8, 498)]
        [Edi("20230101", 8, 498)]
        [Edi("20240101", 8, 498)]
        [Edi("20250101", 8, 498)]
        public string CervicalCancerResultDate { get; set; }

        /// <summary>
        /// Ends the run at 499. A property added to this part would need its own six Edi attributes
        /// and third argument 500 to follow the pattern every property here keeps.
        /// </summary>
        [Edi("20200101", 1, 499)]
        [Edi("20210101", 1, 499)]
        [Edi("20220101", 1, 499)]
        [Edi("20230101", 1, 499)]
        [Edi("20240101", 1, 499)]
        [Edi("20250101", 1, 499)]
        public string CervicalCancerJudgment { get; set; }
    }
}
