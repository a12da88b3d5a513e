/*
 * Holds one checkup record as plain settable properties, with no logic, validation or defaults of
 * its own. Several yes/no values (agreements, life-turning-point, hepatitis flags, inspection
 * exclusion) are ints, not bools. The dates are non-nullable DateTime, so a date that is never set
 * stays at DateTime.MinValue. DatabaseUtil.QuotedString(DateTime) writes any date at or below
 * DateTime.MinValue as Literals.NullString rather than a quoted date.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    using NorlaDor.Alromex.Checkup2.Common;

    public class Checkup
    {
        public int ID { get; set; }
        public string PatientNumber { get; set; }

        public int ExamFeeID { get; set; }
        public int EncounterYear { get; set; }
        public int VisitNumber { get; set; }

        public DateTime CheckupDate { get; set; }
        public int CheckupStatusCodeID { get; set; }

        /// <summary>
        /// Declared int rather than bool, so callers set and compare numbers; nothing here limits
        /// the value to 0 or 1.
        /// </summary>
        public int IsResultUseAgreement { get; set; }
        /// <summary>
        /// Left unset, this keeps DateTime.MinValue, which DatabaseUtil writes out as the null
        /// literal.
        /// </summary>
        public DateTime ResultUseAgreementDate { get; set; }

        public int IsMentalCheckupResultUseAgreement { get; set; }
        public DateTime MentalCheckupResultUseAgreementDate { get; set; }

        public int ResultNotificationTypeCodeID { get; set; }
        public DateTime ResultNotificationDate { get; set; }

        public int CheckupYear { get; set; }
        public int CheckupCategoryTypeCodeID { get; set; }
        public int CheckupWorkplaceAreaTypeCodeID { get; set; }
        public int IsLifeTurningPoint { get; set; }
        public int IsHepatitisBTypeAntigen { get; set; }
        public int IsHepatitisCTypeAntibody { get; set; }

        public int StomachCancerTypeCodeID { get; set; }
        public int BreastCancerTypeCodeID { get; set; }
        public int LiverCancerFirstTypeCodeID { get; set; }
        public int LiverCancerSecondTypeCodeID { get; set; }
        public int CervicalCancerTypeCodeID { get; set; }
        public int OccultBloodExamTypeCodeID { get; set; }
        public int ColonoscopyTypeCodeID { get; set; }

        public string HealthCenter { get; set; }
        public string Details { get; set; }

        public int NoticeReceptionTypeCodeID { get; set; }
        public string PostNumber { get; set; }
        public string Address { get; set; }

        /// <summary>
        /// Both hold raw JSON text as strings; nothing in this class parses or checks it.
        /// </summary>
        public string AddressJson { get; set; }
        public string OrderJson { get; set; }

        public string ReceptionId { get; set; }
        public int ResultSentByEmailStatus { get; set; }
        public DateTime ResultSentByEmailAt { get; set; }
        public string ResultPdfFilePath { get; set; }
        public string ResultPdfFileName { get; set; }
        public DateTime PrintedAt { get; set; }
        public DateTime RecordSheetPrintedAt { get; set; }
        public string SentEmailFromAddress { get; set; }
        public DateTime AvocadoPrintedAt { get; set; }
        /// <summary>
        /// A plain int status with no enum, so its meaning rests on the callers that write and read
        /// it.
        /// </summary>
        public int AvocadoPrintStatus { get; set; }
        public int InspectionCount { get; set; }
        public DateTime InspectionAt { get; set; }
        public int IsExcludeInspection { get; set; }
    }
}
