/*
 * Declares twenty-six string auto-properties on the partial class Cancer and tags each one with
 * six Edi attributes. In those attributes the first argument steps one year at a time from
 * 20200101 to 20250101. For any single property the second and third arguments are identical
 * across all six lines. The third argument rises by one per property, from 500 to 525, in
 * declaration order. The file contains no logic: every property starts as null and simply holds
 * whatever string is assigned to it.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// The third argument 500 opens the numbering sequence. The second argument 1 is the
        /// smallest one used in the file, and this property shares it with the fee flags and most
        /// of the LungCancer properties.
        /// </summary>
        [Edi("20200101", 1, 500)]
        [Edi("20210101", 1, 500)]
        [Edi("20220101", 1, 500)]
        [Edi("20230101", 1, 500)]
        [Edi("20240101", 1, 500)]
        [Edi("20250101", 1, 500)]
        public string AlreadyCervicalCancerPatient { get; set; }

        [Edi("20200101", 20, 501)]
        [Edi("20210101", 20, 501)]
        [Edi("20220101", 20, 501)]
        [Edi("20230101", 20, 501)]
        [Edi("20240101", 20, 501)]
        [Edi("20250101", 20, 501)]
        public string CervicalCancerJudgementEtc { get; set; }

        /// <summary>
        /// The second argument 600 is the largest in the file, thirty times the 20 on
        /// CervicalCancerJudgementEtc just above.
        /// </summary>
        [Edi("20200101", 600, 502)]
        [Edi("20210101", 600, 502)]
        [Edi("20220101", 600, 502)]
        [Edi("20230101", 600, 502)]
        [Edi("20240101", 600, 502)]
        [Edi("20250101", 600, 502)]
        public string CervicalCancerAdvice { get; set; }

        /// <summary>
        /// The judgement date is held as a plain string rather than a date type, and nothing in
        /// this class parses or checks its format.
        /// </summary>
        [Edi("20200101", 8, 503)]
        [Edi("20210101", 8, 503)]
        [Edi("20220101", 8, 503)]
        [Edi("20230101", 8, 503)]
        [Edi("20240101", 8, 503)]
        [Edi("20250101", 8, 503)]
        public string CervicalCancerJudgementDate { get; set; }

        /// <summary>
        /// Three doctor roles (checkup, exam and pathology) each get a license-number property
        /// tagged with 10 and a name property tagged with 12. Only the checkup doctor also has the
        /// RRN property, tagged with 13.
        /// </summary>
        [Edi("20200101", 10, 504)]
        [Edi("20210101", 10, 504)]
        [Edi("20220101", 10, 504)]
        [Edi("20230101", 10, 504)]
        [Edi("20240101", 10, 504)]
        [Edi("20250101", 10, 504)]
        public string CervicalCancerCheckupDoctorLicenseNumber { get; set; }

        [Edi("20200101", 12, 505)]
        [Edi("20210101", 12, 505)]
        [Edi("20220101", 12, 505)]
        [Edi("20230101", 12, 505)]
        [Edi("20240101", 12, 505)]
        [Edi("20250101", 12, 505)]
        public string CervicalCancerCheckupDoctorName { get; set; }

        /// <summary>
        /// RRN sits at 506, directly after the checkup doctor's name. A new checkup-doctor field
        /// placed here would force every later third argument to shift if the sequence is to stay
        /// gapless.
        /// </summary>
        [Edi("20200101", 13, 506)]
        [Edi("20210101", 13, 506)]
        [Edi("20220101", 13, 506)]
        [Edi("20230101", 13, 506)]
        [Edi("20240101", 13, 506)]
        [Edi("20250101", 13, 506)]
        public string CervicalCancerCheckupDoctorRRN { get; set; }

        /// <summary>
        /// FeeIncluded occupies slot 507, between the checkup doctor's three fields and the exam
        /// doctor's two. The numbering follows declaration order rather than grouping the doctors
        /// together.
        /// </summary>
        [Edi("20200101", 1, 507)]
        [Edi("20210101", 1, 507)]
        [Edi("20220101", 1, 507)]
        [Edi("20230101", 1, 507)]
        [Edi("20240101", 1, 507)]
        [Edi("20250101", 1, 507)]
        public string CervicalCancerFeeIncluded { get; set; }

        [Edi("20200101", 10, 508)]
        [Edi("20210101", 10, 508)]
        [Edi("20220101", 10, 508)]
        [Edi("20230101", 10, 508)]
        [Edi("20240101", 10, 508)]
        [Edi("20250101", 10, 508)]
        public string CervicalCancerExamDoctorLicenseNumber { get; set; }

        [Edi("20200101", 12, 509)]
        [Edi("20210101", 12, 509)]
        [Edi("20220101", 12, 509)]
        [Edi("20230101", 12, 509)]
        [Edi("20240101", 12, 509)]
        [Edi("20250101", 12, 509)]
        public string CervicalCancerExamDoctorName { get; set; }

        /// <summary>
        /// The pathology doctor's pair repeats the exam doctor's 10 and 12, at slots 510 and 511.
        /// </summary>
        [Edi("20200101", 10, 510)]
        [Edi("20210101", 10, 510)]
        [Edi("20220101", 10, 510)]
        [Edi("20230101", 10, 510)]
        [Edi("20240101", 10, 510)]
        [Edi("20250101", 10, 510)]
        public string CervicalCancerPathologyDoctorLicenseNumber { get; set; }

        [Edi("20200101", 12, 511)]
        [Edi("20210101", 12, 511)]
        [Edi("20220101", 12, 511)]
        [Edi("20230101", 12, 511)]
        [Edi("20240101", 12, 511)]
        [Edi("20250101", 12, 511)]
        public string CervicalCancerPathologyDoctorName { get; set; }

        /// <summary>
        /// DisabledPersonFee at 512 is the last Cervical-prefixed property, and the numbering
        /// continues without a gap into LungCancer1 at 513.
        /// </summary>
        [Edi("20200101", 1, 512)]
        [Edi("20210101", 1, 512)]
        [Edi("20220101", 1, 512)]
        [Edi("20230101", 1, 512)]
        [Edi("20240101", 1, 512)]
        [Edi("20250101", 1, 512)]
        public string CervicalCancerDisabledPersonFee { get; set; }

        /// <summary>
        /// LungCancer1 through LungCancer13 are declared in numeric order, so LungCancerN always
        /// carries third argument 512 + N. For example, LungCancer9 has 512 + 9 = 521.
        /// </summary>
        [Edi("20200101", 1, 513)]
        [Edi("20210101", 1, 513)]
        [Edi("20220101", 1, 513)]
        [Edi("20230101", 1, 513)]
        [Edi("20240101", 1, 513)]
        [Edi("20250101", 1, 513)]
        public string LungCancer1 { get; set; }

        /// <summary>
        /// Second arguments vary across this run: 5 here, 4 on LungCancer4, 2 on LungCancer5, and 3
        /// on LungCancer9 and LungCancer10. The other eight use 1.
        /// </summary>
        [Edi("20200101", 5, 514)]
        [Edi("20210101", 5, 514)]
        [Edi("20220101", 5, 514)]
        [Edi("20230101", 5, 514)]
        [Edi("20240101", 5, 514)]
        [Edi("20250101", 5, 514)]
        public string LungCancer2 { get; set; }

        [Edi("20200101", 1, 515)]
        [Edi("20210101", 1, 515)]
        [Edi("20220101", 1, 515)]
        [Edi("20230101", 1, 515)]
        [Edi("20240101", 1, 515)]
        [Edi("20250101", 1, 515)]
        public string LungCancer3 { get; set; }

        [Edi("20200101", 4, 516)]
        [Edi("20210101", 4, 516)]
        [Edi("20220101", 4, 516)]
        [Edi("20230101", 4, 516)]
        [Edi("20240101", 4, 516)]
        [Edi("20250101", 4, 516)]
        public string LungCancer4 { get; set; }

        [Edi("20200101", 2, 517)]
        [Edi("20210101", 2, 517)]
        [Edi("20220101", 2, 517)]
        [Edi("20230101", 2, 517)]
        [Edi("20240101", 2, 517)]
        [Edi("20250101", 2, 517)]
        public string LungCancer5 { get; set; }

        [Edi("20200101", 1, 518)]
        [Edi("20210101", 1, 518)]
        [Edi("20220101", 1, 518)]
        [Edi("20230101", 1, 518)]
        [Edi("20240101", 1, 518)]
        [Edi("20250101", 1, 518)]
        public string LungCancer6 { get; set; }

        [Edi("20200101", 1, 519)]
        [Edi("20210101", 1, 519)]
        [Edi("20220101", 1, 519)]
        [Edi("20230101", 1, 519)]
        [Edi("20240101", 1, 519)]
        [Edi("20250101", 1, 519)]
        public string LungCancer7 { get; set; }

        [Edi("20200101", 1, 520)]
        [Edi("20210101", 1, 520)]
        [Edi("20220101", 1, 520)]
        [Edi("20230101", 1, 520)]
        [Edi("20240101", 1, 520)]
        [Edi("20250101", 1, 520)]
        public string LungCancer8 { get; set; }

        /// <summary>
        /// LungCancer9 and LungCancer10 are the only adjacent pair in the run that share a second
        /// argument other than 1.
        /// </summary>
        [Edi("20200101", 3, 521)]
        [Edi("20210101", 3, 521)]
        [Edi("20220101", 3, 521)]
        [Edi("20230101", 3, 521)]
        [Edi("20240101", 3, 521)]
        [Edi("20250101", 3, 521)]
        public string LungCancer9 { get; set; }

        [Edi("20200101", 3, 522)]
        [Edi("20210101", 3, 522)]
        [Edi("20220101", 3, 522)]
        [Edi("20230101", 3, 522)]
        [Edi("20240101", 3, 522)]
        [Edi("20250101", 3, 522)]
        public string LungCancer10 { get; set; }

        [Edi("20200101", 1, 523)]
        [Edi("20210101", 1, 523)]
        [Edi("20220101", 1, 523)]
        [Edi("20230101", 1, 523)]
        [Edi("20240101", 1, 523)]
        [Edi("20250101", 1, 523)]
        public string LungCancer11 { get; set; }

        [Edi("20200101", 1, 524)]
        [Edi("20210101", 1, 524)]
        [Edi("20220101", 1, 524)]
        [Edi("20230101", 1, 524)]
        [Edi("20240101", 1, 524)]
        [Edi("20250101", 1, 524)]
        public string LungCancer12 { get; set; }

        /// <summary>
        /// LungCancer13 closes the sequence at 525. Because each property carries its own full list
        /// of dates, covering another year means appending one Edi line to every one of the
        /// twenty-six properties.
        /// </summary>
        [Edi("20200101", 1, 525)]
        [Edi("20210101", 1, 525)]
        [Edi("20220101", 1, 525)]
        [Edi("20230101", 1, 525)]
        [Edi("20240101", 1, 525)]
        [Edi("20250101", 1, 525)]
        public string LungCancer13 { get; set; }
    }
}
