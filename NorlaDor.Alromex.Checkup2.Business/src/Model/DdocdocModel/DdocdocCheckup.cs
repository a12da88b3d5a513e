/*
 * Tracks one checkup reception from start to finish. It holds identifiers, the qualification
 * check, a status for each questionnaire kind, the sending and completion state, how and where
 * results go, and timestamps. Several facts come as a flag plus a time: qualification checked,
 * sent, completed and result sent. An unset DateTime holds DateTime.MinValue rather than null, so
 * the flag, not the time, tells whether the event happened. CreatedAt and UpdatedAt have no flag
 * and carry the same default until assigned.
 */
using System;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel
{
    public class DdocdocCheckup
    {
        public int Id { get; set; }
        public DDDServiceType ServiceType { get; set; }
        public DDDSource Source { get; set; }
        public string ReceptionId { get; set; }
        public string PatientNumber { get; set; }
        /// <summary>
        /// Paired with QualificationCheckedAt, which reads as DateTime.MinValue until a time is
        /// stored, even when this flag is false.
        /// </summary>
        public bool IsQualificationChecked { get; set; }
        public DateTime QualificationCheckedAt { get; set; }
        public int CheckupYear { get; set; }
        /// <summary>
        /// There are twelve statuses, one per questionnaire kind. DdocdocQuestionnaireRequest has a
        /// result flag for each of them except LifeStyle.
        /// </summary>
        public DDDQuestionnaireStatus CommonQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus CommonDementiaScreeningQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus CommonMentalHealthQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus CommonEarlyPsychosisQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus CommonElderlyQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus CancerQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus LifeStyleQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus SmokingHabitQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus DrinkingHabitQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus ExerciseHabitQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus NutritionHabitQuestionnaireStatus { get; set; }
        public DDDQuestionnaireStatus ObesityHabitQuestionnaireStatus { get; set; }
        public bool IsSent { get; set; }
        public DateTime SentAt { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime CompletedAt { get; set; }
        /// <summary>
        /// Chooses how the result is delivered. The zip code and address fields and Email hold the
        /// destinations that the choice may use.
        /// </summary>
        public DDDNotificationType FormOfResultNotification { get; set; }
        public string ZipCode { get; set; }
        public string AddressBase { get; set; }
        public string AddressDetail { get; set; }
        public string Email { get; set; }
        public bool IsResultSent { get; set; }
        public DateTime SentResultAt { get; set; } 
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public DDDCheckupPaymentType CheckupPaymentType { get; set; }
    }
}
