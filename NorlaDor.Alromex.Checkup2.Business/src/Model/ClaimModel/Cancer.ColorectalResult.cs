/*
 * Adds twenty-six string properties to the Cancer claim model, each tagged with six Edi attributes
 * whose first arguments are six different eight-digit strings. Within one property, all six
 * attributes repeat the same numeric second argument, ClaimFormatTypes.SpaceRight and false, so
 * the values listed do not change from one first-argument string to the next. The third argument
 * rises by one per property, from 266 on ColonBiospyEtcRecording to 291 on
 * ColorectalCancerIncludingFee, in declaration order. The properties hold no logic: each is a
 * plain auto-property that stays null until a caller sets it.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel {
    public partial class Cancer {
        /// <summary>
        /// Opens the run of third arguments at 266. Its second argument, 20, matches the three Etc
        /// result properties further down, at 271, 274 and 277.
        /// </summary>
        [Edi("20200101", 20, 266, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 20, 266, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 20, 266, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 20, 266, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 20, 266, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 20, 266, ClaimFormatTypes.SpaceRight, false)]
        public string ColonBiospyEtcRecording { get; set; }

        /// <summary>
        /// Second argument 1, also used by ExistingColorectalCancer, the three
        /// ColorectalCancerResult properties and ColorectalCancerIncludingFee; 267 directly follows
        /// the previous property.
        /// </summary>
        [Edi("20200101", 1, 267, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 1, 267, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 1, 267, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 1, 267, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 1, 267, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 1, 267, ClaimFormatTypes.SpaceRight, false)]
        public string ColonoscopyExamPlace { get; set; }

        /// <summary>
        /// Takes second argument 8, the value repeated on every date-named property in this class,
        /// and sits at 268.
        /// </summary>
        [Edi("20200101", 8, 268, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 8, 268, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 8, 268, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 8, 268, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 8, 268, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 8, 268, ClaimFormatTypes.SpaceRight, false)]
        public string ColonoscopyExamDate { get; set; }

        /// <summary>
        /// Number 269, second argument 1. Like every property here it is a string auto-property, so
        /// it reads as null until a caller assigns it.
        /// </summary>
        [Edi("20200101", 1, 269, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 1, 269, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 1, 269, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 1, 269, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 1, 269, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 1, 269, ClaimFormatTypes.SpaceRight, false)]
        public string ExistingColorectalCancer { get; set; }

        /// <summary>
        /// Starts the Ob triple at 270: result (1), Etc companion (20) and recommendation (600) run
        /// consecutively, the same shape the Dc and Cs triples repeat at 273 and 276.
        /// </summary>
        [Edi("20200101", 1, 270, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 1, 270, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 1, 270, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 1, 270, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 1, 270, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 1, 270, ClaimFormatTypes.SpaceRight, false)]
        public string ObColorectalCancerResult { get; set; }

        /// <summary>
        /// Second argument 20 at 271, the middle of the Ob triple; its Dc and Cs counterparts sit
        /// three numbers later each, at 274 and 277.
        /// </summary>
        [Edi("20200101", 20, 271, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 20, 271, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 20, 271, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 20, 271, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 20, 271, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 20, 271, ClaimFormatTypes.SpaceRight, false)]
        public string ObColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// Carries the largest second argument in the class, 600, which it shares only with the Dc
        /// and Cs recommendation properties; 272 closes the Ob triple.
        /// </summary>
        [Edi("20200101", 600, 272, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 600, 272, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 600, 272, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 600, 272, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 600, 272, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 600, 272, ClaimFormatTypes.SpaceRight, false)]
        public string ObColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// Opens the Dc triple at 273 with second argument 1, mirroring ObColorectalCancerResult
        /// three positions earlier.
        /// </summary>
        [Edi("20200101", 1, 273, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 1, 273, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 1, 273, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 1, 273, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 1, 273, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 1, 273, ClaimFormatTypes.SpaceRight, false)]
        public string DcColorectalCancerResult { get; set; }

        /// <summary>
        /// Dc counterpart of ObColorectalCancerResultEtc, with the same second argument 20, at 274.
        /// </summary>
        [Edi("20200101", 20, 274, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 20, 274, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 20, 274, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 20, 274, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 20, 274, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 20, 274, ClaimFormatTypes.SpaceRight, false)]
        public string DcColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// Second argument 600 at 275. Reordering these declarations would not change any third
        /// argument, because each number is written literally in its own attributes.
        /// </summary>
        [Edi("20200101", 600, 275, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 600, 275, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 600, 275, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 600, 275, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 600, 275, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 600, 275, ClaimFormatTypes.SpaceRight, false)]
        public string DcColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// Opens the Cs triple at 276, matching the Ob and Dc result properties with second
        /// argument 1.
        /// </summary>
        [Edi("20200101", 1, 276, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 1, 276, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 1, 276, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 1, 276, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 1, 276, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 1, 276, ClaimFormatTypes.SpaceRight, false)]
        public string CsColorectalCancerResult { get; set; }

        /// <summary>
        /// Cs counterpart of the other Etc properties, at 277 with second argument 20.
        /// </summary>
        [Edi("20200101", 20, 277, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 20, 277, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 20, 277, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 20, 277, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 20, 277, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 20, 277, ClaimFormatTypes.SpaceRight, false)]
        public string CsColorectalCancerResultEtc { get; set; }

        /// <summary>
        /// Ends the three result triples at 278 with second argument 600; the per-doctor properties
        /// that follow begin at 279.
        /// </summary>
        [Edi("20200101", 600, 278, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 600, 278, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 600, 278, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 600, 278, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 600, 278, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 600, 278, ClaimFormatTypes.SpaceRight, false)]
        public string CsColorectalCancerRecommendation { get; set; }

        /// <summary>
        /// Begins the Ob block of four (date 8, license number 10, name 12, resident registration
        /// number 13) at 279; the Dc and Cs blocks repeat these second arguments at 283 and 287.
        /// </summary>
        [Edi("20200101", 8, 279, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 8, 279, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 8, 279, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 8, 279, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 8, 279, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 8, 279, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerObResultDate { get; set; }

        /// <summary>
        /// Second argument 10, used only by the three DoctorLicenseNumber properties, at 280.
        /// </summary>
        [Edi("20200101", 10, 280, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 10, 280, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 10, 280, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 10, 280, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 10, 280, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 10, 280, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerObDoctorLicenseNumber { get; set; }

        /// <summary>
        /// Second argument 12, shared by the three DoctorName properties, at 281.
        /// </summary>
        [Edi("20200101", 12, 281, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 12, 281, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 12, 281, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 12, 281, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 12, 281, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 12, 281, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerObDoctorName { get; set; }

        /// <summary>
        /// Second argument 13 at 282, the value given to each DoctorResidentRegistrationNumber
        /// property; it closes the Ob block.
        /// </summary>
        [Edi("20200101", 13, 282, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 13, 282, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 13, 282, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 13, 282, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 13, 282, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 13, 282, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerObDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// Starts the Dc block at 283, four numbers after ColorectalCancerObResultDate, with the
        /// same second argument 8.
        /// </summary>
        [Edi("20200101", 8, 283, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 8, 283, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 8, 283, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 8, 283, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 8, 283, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 8, 283, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerDcResultDate { get; set; }

        /// <summary>
        /// Dc license number at 284, with second argument 10 as in the Ob and Cs blocks.
        /// </summary>
        [Edi("20200101", 10, 284, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 10, 284, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 10, 284, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 10, 284, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 10, 284, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 10, 284, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerDcDoctorLicenseNumber { get; set; }

        /// <summary>
        /// Dc doctor name at 285, second argument 12, matching the Ob and Cs name properties.
        /// </summary>
        [Edi("20200101", 12, 285, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 12, 285, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 12, 285, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 12, 285, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 12, 285, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 12, 285, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerDcDoctorName { get; set; }

        /// <summary>
        /// Closes the Dc block at 286 with second argument 13.
        /// </summary>
        [Edi("20200101", 13, 286, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 13, 286, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 13, 286, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 13, 286, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 13, 286, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 13, 286, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerDcDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// Starts the Cs block at 287 with second argument 8, following the Ob and Dc blocks.
        /// </summary>
        [Edi("20200101", 8, 287, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 8, 287, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 8, 287, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 8, 287, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 8, 287, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 8, 287, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerCsResultDate { get; set; }

        /// <summary>
        /// Cs license number at 288, second argument 10.
        /// </summary>
        [Edi("20200101", 10, 288, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 10, 288, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 10, 288, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 10, 288, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 10, 288, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 10, 288, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerCsDoctorLicenseNumber { get; set; }

        /// <summary>
        /// Cs doctor name at 289, second argument 12.
        /// </summary>
        [Edi("20200101", 12, 289, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 12, 289, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 12, 289, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 12, 289, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 12, 289, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 12, 289, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerCsDoctorName { get; set; }

        /// <summary>
        /// Closes the Cs block at 290 with second argument 13, four numbers after its Dc
        /// counterpart.
        /// </summary>
        [Edi("20200101", 13, 290, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 13, 290, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 13, 290, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 13, 290, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 13, 290, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 13, 290, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerCsDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// Last property, at 291 with second argument 1. A property added after it would continue
        /// the pattern with 292, the same six first-argument strings, SpaceRight and false.
        /// </summary>
        [Edi("20200101", 1, 291, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20210101", 1, 291, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20220101", 1, 291, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20230101", 1, 291, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20240101", 1, 291, ClaimFormatTypes.SpaceRight, false)]
        [Edi("20250101", 1, 291, ClaimFormatTypes.SpaceRight, false)]
        public string ColorectalCancerIncludingFee { get; set; }
    }
}
