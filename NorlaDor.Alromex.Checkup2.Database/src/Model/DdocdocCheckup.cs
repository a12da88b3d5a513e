/*
 * Holds one externally received checkup reception: questionnaire statuses, result notification
 * details and payment type. Each yes/no step (qualification checked, sent, completed, result sent)
 * is a bool paired with a non-nullable DateTime. A step that has not happened keeps its timestamp
 * at DateTime.MinValue.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class DdocdocCheckup
    {
        public int Id { get; set; }
        public int ServiceType { get; set; }
        public int Source { get; set; }
        public string ReceptionId { get; set; }
        public string Cno { get; set; }
        public bool IsQualificationChecked { get; set; }
        public DateTime QualificationCheckedAt { get; set; }
        public int CheckupYear { get; set; }
        /// <summary>
        /// Each questionnaire status below is a plain int with no enum, so valid values are fixed
        /// only by the code that writes them.
        /// </summary>
        public int CommonQuestionnaireStatus { get; set; }
        public int CommonDementiaScreeningQuestionnaireStatus { get; set; }
        public int CommonMentalHealthQuestionnaireStatus { get; set; }
        public int CommonEarlyPshchosisQuestionnaireStatus { get; set; }
        public int CommonElderlyQuestionnaireStatus { get; set; }
        public int CancerQuestionnaireStatus { get; set; }
        public int LifeStyleQuestionnaireStatus { get; set; }
        public int SmokingHabitQuestionnaireStatus { get; set; }
        public int DrinkingHabitQuestionnaireStatus { get; set; }
        public int ExerciseHabitQuestionnaireStatus { get; set; }
        public int NutritionHabitQuestionnaireStatus { get; set; }
        public int ObesityHabitQuestionnaireStatus { get; set; }
        /// <summary>
        /// The bool and its timestamp are separate properties; nothing here sets SentAt when IsSent
        /// changes, so callers must keep the pair in step.
        /// </summary>
        public bool IsSent { get; set; }
        public DateTime SentAt { get; set; }
        public bool IsCompleted { get; set; }
        public DateTime CompletedAt { get; set; }
        /// <summary>
        /// An int selector beside ZipCode, the address parts and Email; nothing here ties the
        /// chosen form to which of those fields are filled.
        /// </summary>
        public int FormOfResultNotification { get; set; }
        public string ZipCode { get; set; }
        public string AddressBase { get; set; }
        public string AddressDetail { get; set; }
        public string Email { get; set; }
        public bool IsResultSent { get; set; }
        public DateTime SentResultAt { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime UpdatedAt { get; set; }
        public int CheckupPaymentType { get; set; }
    }
}
