/*
 * Declares 26 string properties on the partial Cancer class, each tagged with six Attribute.Edi
 * entries that differ only in their first string argument, so each property carries identical
 * metadata under every key. The second integer argument varies by property (1, 8, 10, 12, 13, 20
 * or 600). The third rises by exactly one per property in declaration order, from 110 at
 * DuodenalCarcinoma to 135 at StomachCancerExamDoctorName. Every entry passes
 * ClaimFormatTypes.Normal and false, and the auto-properties have no initializers, so each is null
 * on a new instance until other code assigns it.
 */
using System;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    public partial class Cancer
    {
        /// <summary>
        /// The second argument is 1 and the third is 110, the lowest third value in this file; each
        /// property below continues the run one higher, so the position of a property in the file
        /// and its third argument move together.
        /// </summary>
        [Attribute.Edi("20200101", 1, 110, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 110, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 110, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 110, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 110, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 110, ClaimFormatTypes.Normal, false)]
        public string DuodenalCarcinoma { get; set; }

        /// <summary>
        /// Same shape as the previous property with the third argument moved to 111; editing only
        /// one of the six entries would leave this property with different metadata under that key
        /// than under the other five.
        /// </summary>
        [Attribute.Edi("20200101", 1, 111, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 111, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 111, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 111, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 111, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 111, ClaimFormatTypes.Normal, false)]
        public string DuodenalSubmucosalTumor { get; set; }

        /// <summary>
        /// StomachBiospyEtc takes third argument 112 and keeps the second argument at 1, matching
        /// the two properties before it.
        /// </summary>
        [Attribute.Edi("20200101", 1, 112, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 112, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 112, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 112, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 112, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 112, ClaimFormatTypes.Normal, false)]
        public string StomachBiospyEtc { get; set; }

        /// <summary>
        /// The second argument jumps from 1 to 20 here, the first 20-valued entry in the file,
        /// while the third stays in sequence at 113.
        /// </summary>
        [Attribute.Edi("20200101", 20, 113, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 20, 113, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 20, 113, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 20, 113, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 20, 113, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 20, 113, ClaimFormatTypes.Normal, false)]
        public string StomachBiospyRecording { get; set; }

        /// <summary>
        /// Back to a second argument of 1, with the third at 114.
        /// </summary>
        [Attribute.Edi("20200101", 1, 114, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 114, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 114, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 114, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 114, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 114, ClaimFormatTypes.Normal, false)]
        public string GastroscopeExamPlace { get; set; }

        /// <summary>
        /// Uses 8 as its second argument, the same value given to StomachCancerUgResultDate (123)
        /// and StomachCancerGsResultDate (127), the other properties whose names end in Date.
        /// </summary>
        [Attribute.Edi("20200101", 8, 115, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 8, 115, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 8, 115, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 8, 115, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 8, 115, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 8, 115, ClaimFormatTypes.Normal, false)]
        public string GastroscopeExamDate { get; set; }

        /// <summary>
        /// Second argument 1, third argument 116, one above GastroscopeExamDate.
        /// </summary>
        [Attribute.Edi("20200101", 1, 116, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 116, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 116, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 116, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 116, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 116, ClaimFormatTypes.Normal, false)]
        public string ExistingStomachCancer { get; set; }

        /// <summary>
        /// Opens the Ug group: a result with second argument 1 at 117, an Etc companion with 20 at
        /// 118, and a recommendation with 600 at 119; the Gs group at 120 to 122 repeats the same
        /// 1, 20, 600 pattern.
        /// </summary>
        [Attribute.Edi("20200101", 1, 117, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 117, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 117, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 117, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 117, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 117, ClaimFormatTypes.Normal, false)]
        public string UgGastricStomachCancerResult { get; set; }

        /// <summary>
        /// The Etc companion uses 20, the same second argument as StomachBiospyRecording and
        /// GsGastricStomachCancerResultEtc.
        /// </summary>
        [Attribute.Edi("20200101", 20, 118, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 20, 118, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 20, 118, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 20, 118, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 20, 118, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 20, 118, ClaimFormatTypes.Normal, false)]
        public string UgGastricStomachCancerResultEtc { get; set; }

        /// <summary>
        /// 600 is the largest second argument in this file, thirty times the 20 used by the Etc
        /// properties.
        /// </summary>
        [Attribute.Edi("20200101", 600, 119, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 600, 119, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 600, 119, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 600, 119, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 600, 119, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 600, 119, ClaimFormatTypes.Normal, false)]
        public string UgGastricStomachCancerRecommendation { get; set; }

        /// <summary>
        /// Mirrors UgGastricStomachCancerResult three positions later: 117 plus 3 gives 120, and
        /// the same offset maps 118 to 121 and 119 to 122.
        /// </summary>
        [Attribute.Edi("20200101", 1, 120, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 120, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 120, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 120, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 120, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 120, ClaimFormatTypes.Normal, false)]
        public string GsGastricStomachCancerResult { get; set; }

        /// <summary>
        /// Pairs with UgGastricStomachCancerResultEtc at 118; both use 20 as the second argument.
        /// </summary>
        [Attribute.Edi("20200101", 20, 121, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 20, 121, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 20, 121, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 20, 121, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 20, 121, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 20, 121, ClaimFormatTypes.Normal, false)]
        public string GsGastricStomachCancerResultEtc { get; set; }

        /// <summary>
        /// Pairs with UgGastricStomachCancerRecommendation at 119; both use 600, and this closes
        /// the Gs group at 122.
        /// </summary>
        [Attribute.Edi("20200101", 600, 122, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 600, 122, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 600, 122, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 600, 122, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 600, 122, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 600, 122, ClaimFormatTypes.Normal, false)]
        public string GsGastricStomachCancerRecommendation { get; set; }

        /// <summary>
        /// Starts a four-property block (date 8, license number 10, name 12, resident registration
        /// number 13) at 123 to 126; the Gs block at 127 to 130 repeats those second arguments in
        /// the same order.
        /// </summary>
        [Attribute.Edi("20200101", 8, 123, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 8, 123, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 8, 123, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 8, 123, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 8, 123, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 8, 123, ClaimFormatTypes.Normal, false)]
        public string StomachCancerUgResultDate { get; set; }

        /// <summary>
        /// Second argument 10 at 124, the same value every LicenseNumber property in this file
        /// uses.
        /// </summary>
        [Attribute.Edi("20200101", 10, 124, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 10, 124, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 10, 124, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 10, 124, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 10, 124, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 10, 124, ClaimFormatTypes.Normal, false)]
        public string StomachCancerUgDoctorLicenseNumber { get; set; }

        /// <summary>
        /// Second argument 12 at 125, the same value every DoctorName property in this file uses.
        /// </summary>
        [Attribute.Edi("20200101", 12, 125, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 12, 125, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 12, 125, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 12, 125, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 12, 125, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 12, 125, ClaimFormatTypes.Normal, false)]
        public string StomachCancerUgDoctorName { get; set; }

        /// <summary>
        /// Second argument 13 at 126; only the two ResidentRegistrationNumber properties use 13.
        /// </summary>
        [Attribute.Edi("20200101", 13, 126, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 13, 126, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 13, 126, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 13, 126, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 13, 126, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 13, 126, ClaimFormatTypes.Normal, false)]
        public string StomachCancerUgDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// Gs counterpart of StomachCancerUgResultDate: 123 plus 4 gives 127, and the same offset
        /// of 4 pairs each Ug doctor property with its Gs one, for example 124 with 128 and 126
        /// with 130.
        /// </summary>
        [Attribute.Edi("20200101", 8, 127, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 8, 127, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 8, 127, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 8, 127, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 8, 127, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 8, 127, ClaimFormatTypes.Normal, false)]
        public string StomachCancerGsResultDate { get; set; }

        /// <summary>
        /// License number with 10 at 128, four above StomachCancerUgDoctorLicenseNumber.
        /// </summary>
        [Attribute.Edi("20200101", 10, 128, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 10, 128, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 10, 128, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 10, 128, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 10, 128, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 10, 128, ClaimFormatTypes.Normal, false)]
        public string StomachCancerGsDoctorLicenseNumber { get; set; }

        /// <summary>
        /// Name with 12 at 129, four above StomachCancerUgDoctorName.
        /// </summary>
        [Attribute.Edi("20200101", 12, 129, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 12, 129, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 12, 129, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 12, 129, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 12, 129, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 12, 129, ClaimFormatTypes.Normal, false)]
        public string StomachCancerGsDoctorName { get; set; }

        /// <summary>
        /// Second argument 13 at 130, the last entry of the Gs block.
        /// </summary>
        [Attribute.Edi("20200101", 13, 130, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 13, 130, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 13, 130, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 13, 130, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 13, 130, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 13, 130, ClaimFormatTypes.Normal, false)]
        public string StomachCancerGsDoctorResidentRegistrationNumber { get; set; }

        /// <summary>
        /// Second argument 1 at 131, the last 1-valued entry; the properties after it alternate
        /// between 10 and 12.
        /// </summary>
        [Attribute.Edi("20200101", 1, 131, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 1, 131, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 1, 131, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 1, 131, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 1, 131, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 1, 131, ClaimFormatTypes.Normal, false)]
        public string StomachCancerIncludingFee { get; set; }

        /// <summary>
        /// The reading and exam doctor pairs each use 10 then 12, the same as the license-number
        /// and name properties of the Ug and Gs blocks, but neither pair has a 13-valued
        /// registration-number property beside it.
        /// </summary>
        [Attribute.Edi("20200101", 10, 132, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 10, 132, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 10, 132, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 10, 132, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 10, 132, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 10, 132, ClaimFormatTypes.Normal, false)]
        public string StomachCancerReadingDoctorLicenseNumber { get; set; }

        /// <summary>
        /// Name for the reading doctor pair, 12 at 133, directly after its license number at 132.
        /// </summary>
        [Attribute.Edi("20200101", 12, 133, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 12, 133, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 12, 133, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 12, 133, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 12, 133, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 12, 133, ClaimFormatTypes.Normal, false)]
        public string StomachCancerReadingDoctorName { get; set; }

        /// <summary>
        /// License number for the exam doctor pair, 10 at 134, starting the last pair in the file.
        /// </summary>
        [Attribute.Edi("20200101", 10, 134, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 10, 134, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 10, 134, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 10, 134, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 10, 134, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 10, 134, ClaimFormatTypes.Normal, false)]
        public string StomachCancerExamDoctorLicenseNumber { get; set; }

        /// <summary>
        /// StomachCancerExamDoctorName closes the run at 135; a property inserted anywhere above
        /// would break the consecutive 110 to 135 sequence unless every later third argument is
        /// shifted up by one in all six of its entries.
        /// </summary>
        [Attribute.Edi("20200101", 12, 135, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20210101", 12, 135, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20220101", 12, 135, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20230101", 12, 135, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20240101", 12, 135, ClaimFormatTypes.Normal, false)]
        [Attribute.Edi("20250101", 12, 135, ClaimFormatTypes.Normal, false)]
        public string StomachCancerExamDoctorName { get; set; }
    }
}
