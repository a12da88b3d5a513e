/*
 * Carries one medical order line for a visit, keyed by year, patient class and visit number, with
 * codes, names, costs, dosing, body site, receiving details and image-reading result text.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;
    using NorlaDor.Alromex.Checkup2.Common;

    public class MedicalOrder
    {
        public int Year { get; set; }

        public 환자구분 PatientClass { get; set; }

        public int VisitNumber { get; set; }

        public int Sequence { get; set; }

        /// <summary>
        /// Stored as a plain int next to Sequence; this class does not look up or check the
        /// sequence it names.
        /// </summary>
        public int ParentSequence { get; set; }

        public string UserCode { get; set; }

        public string FaceCode { get; set; }

        public string ClaimCode { get; set; }

        /// <summary>
        /// The three cost fields are nullable decimals, so an absent cost (null) stays distinct
        /// from a cost of zero.
        /// </summary>
        public decimal? CostOfInsurance { get; set; }

        public decimal? CostOfNoninsurance { get; set; }

        public decimal? CostOfCarInsurance { get; set; }

        public DateTime BeginDate { get; set; }

        public string UnitOrCategory { get; set; }

        public string KoreanName { get; set; }

        public string EnglishName { get; set; }

        public OrderCodeTypes CodeType { get; set; }

        public int OneTwo { get; set; }

        public int MedicationDays { get; set; }

        /// <summary>
        /// A decimal rather than a double, so a dose such as 0.1 keeps its exact decimal digits
        /// when summed or compared.
        /// </summary>
        public decimal OneDayDose { get; set; }

        public string FilmNumber { get; set; }

        public BodySites Site { get; set; }

        public bool IsOrder { get; set; }

        public bool IsClaimable { get; set; }

        public bool IsConverted { get; set; }

        public ReceivingTypes ReceivingType { get; set; }

        public string Item { get; set; }

        public string AdditionalCode { get; set; }

        public int Color { get; set; }

        /// <summary>
        /// 처방용량 반올림 여부를 처리한다.
        /// </summary>
        public DoseRoundOffTypes DoseRoundOffType { get; set; }

        /// <summary>
        /// A nullable enum, so null means no type was set, which differs from the enum's zero
        /// value.
        /// </summary>
        public EntrustedAgencyTypes? EntrustedAgencyTypeForAdditionalRate { get; set; }

        public bool IsPreventedLowPriceMedicine { get; set; }

        public string EntrustedAgencyID { get; set; }

        public string Usage { get; set; }

        public string OrientalSpecialOrder { get; set; }

        public decimal AdditionalRate { get; set; }

        public RadiologyALOTypes RadiologyALO { get; set; }

        public DiminishingTypes DiminishingType { get; set; }

        public int OriginalOneTwo { get; set; }

        /// <summary>
        /// Nullable, so a percentage that was never given is distinct from 0.
        /// </summary>
        public int? ApplyingPercentage { get; set; }

        public string Effect { get; set; }

        public bool IsAnesthetic { get; set; }

        public string SubstanceCode { get; set; }

        public bool IsDischargeMedicine { get; set; }

        public string UserId { get; set; }

        /// <summary>
        /// Nullable like the insurance costs, so a missing amount is not read as zero.
        /// </summary>
        public decimal? CostOfExternalMedicine { get; set; }

        public decimal? CostOfLowPriceMedicine { get; set; }

        // 영상판독결과
        public string ExaminationResult1 { get; set; }
        public string ExaminationResult2 { get; set; }
        public string ExaminationResultMemo { get; set; }
    }
}
