/*
 * Adds the obesity-treatment history fields to the partial GeneralSecond record. Each field is a
 * string tagged with six Edi attributes, one per version key, whose other arguments are identical
 * across versions, so a field keeps the same number (the third argument) in every version. The
 * numbers run one by one from 223 for stroke to 231 for the "other" entry, then jump to 235 for
 * End. The free-text content, doctor's opinion and Space properties in between carry no Edi
 * attribute. A property has an entry for a version key only if it has an Edi line with that key,
 * so a new key needs a line on every tagged property.
 */
using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel
{
    /// <summary>
    ///     건강검진 결과 (Second: 문진 결과)
    /// </summary>
    public partial class GeneralSecond
    {
        /// <summary>
        /// 비만 치료 병력 - 뇌졸중
        /// </summary>
        [Edi("20200101", 1d, 223, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 223, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 223, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 223, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 223, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 223, ClaimFormatTypes.None)]
        public string ObesityTreatStroke { get; set; }

        /// <summary>
        /// 비만 치료 병력 - 고혈압
        /// </summary>
        [Edi("20200101", 1d, 224, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 224, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 224, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 224, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 224, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 224, ClaimFormatTypes.None)]
        public string ObesityTreatHypertension { get; set; }

        /// <summary>
        /// 비만 치료 병력 - 고지혈증
        /// </summary>
        [Edi("20200101", 1d, 225, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 225, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 225, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 225, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 225, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 225, ClaimFormatTypes.None)]
        public string ObesityTreatDyslipidemia { get; set; }

        /// <summary>
        /// 비만 치료 병력 - 관상동맥성 심장질환
        /// </summary>
        [Edi("20200101", 1d, 226, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 226, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 226, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 226, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 226, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 226, ClaimFormatTypes.None)]
        public string ObesityTreatVascularDisease { get; set; }

        /// <summary>
        /// 비만 치료 병력 - 비만에 의한 수면무호흡
        /// </summary>
        [Edi("20200101", 1d, 227, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 227, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 227, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 227, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 227, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 227, ClaimFormatTypes.None)]
        public string ObesityTreatSleepApnea { get; set; }

        /// <summary>
        /// 비만 치료 병력 - 관절염
        /// </summary>
        [Edi("20200101", 1d, 228, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 228, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 228, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 228, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 228, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 228, ClaimFormatTypes.None)]
        public string ObesityTreatArthritis { get; set; }

        /// <summary>
        /// 비만 치료 병력 - 요실금
        /// </summary>
        [Edi("20200101", 1d, 229, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 229, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 229, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 229, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 229, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 229, ClaimFormatTypes.None)]
        public string ObesityTreatIncontinenceOfUrine { get; set; }
        /// <summary>
        /// Gall disease history, field 230. It has no summary comment but follows the same
        /// six-entry Edi pattern as its neighbours, keeping the sequence unbroken between 229 and
        /// 231.
        /// </summary>
        [Edi("20200101", 1d, 230, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 230, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 230, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 230, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 230, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 230, ClaimFormatTypes.None)]
        public string ObesityTreatGallDisease { get; set;  }

        /// <summary>
        /// 비만 치료 병력 - 기타
        /// </summary>
        [Edi("20200101", 1d, 231, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 231, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 231, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 231, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 231, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 231, ClaimFormatTypes.None)]
        
        public string ObesityTreatEtc1 { get; set; }
        /// <summary>
        /// Free-text detail for the "other" entry. Unlike ObesityTreatEtc1 directly above it, it
        /// has no Edi attribute, so nothing in this file gives it a field number.
        /// </summary>
        public string ObesityTreatEtcContent1 { get; set; }

        /// <summary>
        /// 비만 판정 의사 소견
        /// </summary>
        public string ObesityTreatEtcOpinion { get; set; }
        /// <summary>
        /// Space, like the content and opinion properties, has no Edi attribute. Field numbers 232
        /// to 234 are assigned to no property in this file.
        /// </summary>
        public string Space { get; set; }

        /// <summary>
        /// Closes the group at field 235, with the same six version entries as the other tagged
        /// properties.
        /// </summary>
        [Edi("20200101", 1d, 235, ClaimFormatTypes.None)]
        [Edi("20210101", 1d, 235, ClaimFormatTypes.None)]
        [Edi("20220101", 1d, 235, ClaimFormatTypes.None)]
        [Edi("20230101", 1d, 235, ClaimFormatTypes.None)]
        [Edi("20240101", 1d, 235, ClaimFormatTypes.None)]
        [Edi("20250101", 1d, 235, ClaimFormatTypes.None)]
        public string End { get; set; }
    }
}
