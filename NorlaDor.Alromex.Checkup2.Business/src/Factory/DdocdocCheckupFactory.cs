/*
 * Converts a checkup between the database record and the business model, in both directions. Each
 * call builds a new object and copies the fields one to one. Numeric codes are cast to the Common
 * types, and back to int for storage. Two properties have different names on each side: Cno pairs
 * with PatientNumber, and CommonEarlyPshchosisQuestionnaireStatus pairs with
 * CommonEarlyPsychosisQuestionnaireStatus. Only the read direction cleans up the four address and
 * contact strings. The write direction copies them unchanged.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// Stateless static mapper, so either method can be called in any order from any caller.
    /// </summary>
    public static class DdocdocCheckupFactory
    {
        /// <summary>
        /// Maps a stored record to the business model, casting each numeric status, source, type
        /// and payment code to its Common type. No range check is done here, so a stored number
        /// passes through the cast as that number.
        /// </summary>
        public static Model.DdocdocModel.DdocdocCheckup GetBizModel(DdocdocCheckup ddocdocCheckup)
        {
            // A null record yields a null model rather than throwing, so callers must handle a
            // null result.
            if (ddocdocCheckup is null)
            {
                return null;
            }

            // ZipCode, AddressBase, AddressDetail and Email are compared with the literal text
            // "null" and replaced by an empty string when they match. For example, a ZipCode of
            // "null" becomes "". An actual null reference is left as null, because
            // "null".Equals(null) is false. Any other value, including "NULL" in another case, is
            // copied as is.
            return new Model.DdocdocModel.DdocdocCheckup
            {
                Id = ddocdocCheckup.Id,
                ServiceType = (Common.DDDServiceType)ddocdocCheckup.ServiceType,
                Source = (Common.DDDSource)ddocdocCheckup.Source,
                ReceptionId = ddocdocCheckup.ReceptionId,
                PatientNumber = ddocdocCheckup.Cno,
                IsQualificationChecked = ddocdocCheckup.IsQualificationChecked,
                QualificationCheckedAt = ddocdocCheckup.QualificationCheckedAt,
                CheckupYear = ddocdocCheckup.CheckupYear,
                CommonQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.CommonQuestionnaireStatus,
                CommonDementiaScreeningQuestionnaireStatus =
                    (Common.DDDQuestionnaireStatus)ddocdocCheckup.CommonDementiaScreeningQuestionnaireStatus,
                CommonMentalHealthQuestionnaireStatus =
                    (Common.DDDQuestionnaireStatus)ddocdocCheckup.CommonMentalHealthQuestionnaireStatus,
                CommonEarlyPsychosisQuestionnaireStatus =
                    (Common.DDDQuestionnaireStatus)ddocdocCheckup.CommonEarlyPshchosisQuestionnaireStatus,
                CommonElderlyQuestionnaireStatus =
                    (Common.DDDQuestionnaireStatus)ddocdocCheckup.CommonElderlyQuestionnaireStatus,
                CancerQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.CancerQuestionnaireStatus,
                LifeStyleQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.LifeStyleQuestionnaireStatus,
                SmokingHabitQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.SmokingHabitQuestionnaireStatus,
                DrinkingHabitQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.DrinkingHabitQuestionnaireStatus,
                ExerciseHabitQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.ExerciseHabitQuestionnaireStatus,
                NutritionHabitQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.NutritionHabitQuestionnaireStatus,
                ObesityHabitQuestionnaireStatus = (Common.DDDQuestionnaireStatus)ddocdocCheckup.ObesityHabitQuestionnaireStatus,
                IsSent = ddocdocCheckup.IsSent,
                SentAt = ddocdocCheckup.SentAt,
                IsCompleted = ddocdocCheckup.IsCompleted,
                CompletedAt = ddocdocCheckup.CompletedAt,
                FormOfResultNotification = (Common.DDDNotificationType)ddocdocCheckup.FormOfResultNotification,
                ZipCode = "null".Equals(ddocdocCheckup.ZipCode) ? string.Empty : ddocdocCheckup.ZipCode,
                AddressBase = "null".Equals(ddocdocCheckup.AddressBase) ? string.Empty : ddocdocCheckup.AddressBase,
                AddressDetail = "null".Equals(ddocdocCheckup.AddressDetail) ? string.Empty : ddocdocCheckup.AddressDetail,
                Email = "null".Equals(ddocdocCheckup.Email) ? string.Empty : ddocdocCheckup.Email,
                IsResultSent = ddocdocCheckup.IsResultSent,
                SentResultAt = ddocdocCheckup.SentResultAt,
                CreatedAt = ddocdocCheckup.CreatedAt,
                UpdatedAt = ddocdocCheckup.UpdatedAt,
                CheckupPaymentType = (Common.DDDCheckupPaymentType)ddocdocCheckup.CheckupPaymentType
            };
        }

        /// <summary>
        /// Maps a business model back to the stored record, converting each Common-typed value to
        /// its int code. This is the reverse of GetBizModel, except for the four string fields.
        /// </summary>
        public static DdocdocCheckup GetDataModel(Model.DdocdocModel.DdocdocCheckup ddocdocCheckup)
        {
            // A null model yields a null record, mirroring the null handling in GetBizModel.
            if (ddocdocCheckup == null)
            {
                return null;
            }

            // ZipCode, AddressBase, AddressDetail and Email are copied without change, so they do
            // not round-trip. A stored "null" that was read as "" is written back as "", not
            // "null". Any field added to the model needs a matching line here and in GetBizModel,
            // since nothing copies fields automatically.
            return new DdocdocCheckup
            {
                Id = ddocdocCheckup.Id,
                ServiceType = (int)ddocdocCheckup.ServiceType,
                Source = (int)ddocdocCheckup.Source,
                ReceptionId = ddocdocCheckup.ReceptionId,
                Cno = ddocdocCheckup.PatientNumber,
                IsQualificationChecked = ddocdocCheckup.IsQualificationChecked,
                QualificationCheckedAt = ddocdocCheckup.QualificationCheckedAt,
                CheckupYear = ddocdocCheckup.CheckupYear,
                CommonQuestionnaireStatus = (int)ddocdocCheckup.CommonQuestionnaireStatus,
                CommonDementiaScreeningQuestionnaireStatus =
                    (int)ddocdocCheckup.CommonDementiaScreeningQuestionnaireStatus,
                CommonMentalHealthQuestionnaireStatus =
                    (int)ddocdocCheckup.CommonMentalHealthQuestionnaireStatus,
                CommonEarlyPshchosisQuestionnaireStatus =
                    (int)ddocdocCheckup.CommonEarlyPsychosisQuestionnaireStatus,
                CommonElderlyQuestionnaireStatus =
                    (int)ddocdocCheckup.CommonElderlyQuestionnaireStatus,
                CancerQuestionnaireStatus = (int)ddocdocCheckup.CancerQuestionnaireStatus,
                LifeStyleQuestionnaireStatus = (int)ddocdocCheckup.LifeStyleQuestionnaireStatus,
                SmokingHabitQuestionnaireStatus = (int)ddocdocCheckup.SmokingHabitQuestionnaireStatus,
                DrinkingHabitQuestionnaireStatus = (int)ddocdocCheckup.DrinkingHabitQuestionnaireStatus,
                ExerciseHabitQuestionnaireStatus = (int)ddocdocCheckup.ExerciseHabitQuestionnaireStatus,
                NutritionHabitQuestionnaireStatus = (int)ddocdocCheckup.NutritionHabitQuestionnaireStatus,
                ObesityHabitQuestionnaireStatus = (int)ddocdocCheckup.ObesityHabitQuestionnaireStatus,
                IsSent = ddocdocCheckup.IsSent,
                SentAt = ddocdocCheckup.SentAt,
                IsCompleted = ddocdocCheckup.IsCompleted,
                CompletedAt = ddocdocCheckup.CompletedAt,
                FormOfResultNotification = (int)ddocdocCheckup.FormOfResultNotification,
                ZipCode = ddocdocCheckup.ZipCode,
                AddressBase = ddocdocCheckup.AddressBase,
                AddressDetail = ddocdocCheckup.AddressDetail,
                Email = ddocdocCheckup.Email,
                IsResultSent = ddocdocCheckup.IsResultSent,
                SentResultAt = ddocdocCheckup.SentResultAt,
                CreatedAt = ddocdocCheckup.CreatedAt,
                UpdatedAt = ddocdocCheckup.UpdatedAt,
                CheckupPaymentType = (int)ddocdocCheckup.CheckupPaymentType
            };
        }
    }
}
