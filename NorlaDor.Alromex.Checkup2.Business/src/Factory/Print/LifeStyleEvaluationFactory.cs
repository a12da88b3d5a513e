/*
 * Builds the lifestyle-evaluation section of a printed checkup report from two stored
 * questionnaire results held as JSON. GetBizModel returns null, so the section is skipped, unless
 * the checkup is at Stage2, LifeStyle is selected for printing, both results are present and at
 * least one evaluation is filled in. It then deserializes both results and looks up the judging
 * doctor in Library.Users. BusinessUtil derives the smoking and drinking codes, and every coded
 * answer is flattened into boolean flags and formatted date strings for the print layout.
 */
using System;
using System.Linq;

using Newtonsoft.Json;

using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// Stateless and holds no fields; the only shared data read is Library.Users.
    /// </summary>
    public static class LifeStyleEvaluationFactory
    {
        /// <summary>
        /// Callers must handle a null result, because every failed precondition below returns null
        /// rather than throwing.
        /// </summary>
        public static LifeStyleEvaluation GetBizModel(Model.Checkup checkup)
        {
            if (checkup == null)
            {
                return null;
            }

            // Only checkups whose details include the Stage2 type produce this section.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.Stage2))
            {
                return null;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.LifeStyle))
            {
                return null;
            }

            // Takes the first result tagged GeneralQuestionnaire; its Results is the JSON text.
            // When no such result exists, the null-conditional gives null, which the blank check
            // below turns into a null return.
            var generalQuestionnaireResult = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralQuestionnaire.Equals(c.CategoryDetailType))?.Results;

            if (string.IsNullOrWhiteSpace(generalQuestionnaireResult))
            {
                return null;
            }

            // Newtonsoft throws on malformed JSON, so a corrupt stored result surfaces as an
            // exception here rather than as a null return.
            var generalQuestionnaire = JsonConvert.DeserializeObject<GeneralQuestionnaire>(generalQuestionnaireResult);

            // Same lookup as above for the GeneralSecond result; this one carries the doctor's
            // evaluations, treatment choices and dates.
            var generalSecondResult = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;

            if (string.IsNullOrWhiteSpace(generalSecondResult))
            {
                return null;
            }

            var generalSecond = JsonConvert.DeserializeObject<GeneralSecond>(generalSecondResult);

            // Returns null only when all five evaluation codes are blank; a single filled code,
            // for example only ObesityEvaluation, is enough to print the section.
            if (string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation) && string.IsNullOrWhiteSpace(generalSecond.DrinkingEvaluation) && string.IsNullOrWhiteSpace(generalSecond.ExerciseEvaluation) && string.IsNullOrWhiteSpace(generalSecond.NutritionEvaluation) && string.IsNullOrWhiteSpace(generalSecond.ObesityEvaluation))
            {
                return null;
            }

            // SingleOrDefault throws if two users share the ID. An unmatched ID falls back to an
            // empty User, so the doctor license, name and ID fields below read from a default
            // object instead of dereferencing null.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecond.DoctorUserID) ?? new User();

            // The smoking code is derived from both questionnaires, not read straight from
            // GeneralSecond, unlike most other codes.
            var smokingEvaluation = BusinessUtil.GetSmokingEvaluation(generalQuestionnaire, generalSecond);
            // An empty code or code "1" counts as no smoking evaluation and suppresses every
            // nicotine, treat-choice and treatment flag. For example, smokingEvaluation "1" with
            // SmokingNicotine "2" gives IsSmokingEvaluation1 true but IsSmokingNicotine2 false.
            var isSmokeNonEvaluation = string.IsNullOrEmpty(smokingEvaluation) || "1".Equals(smokingEvaluation);

            // Age is computed at the checkup date, not today, so a reprint later gives the same
            // drinking evaluation for an age-dependent threshold.
            var drinkingEvaluation = BusinessUtil.GetDrinkingEvaluation(generalQuestionnaire, generalSecond, checkup.Patient.Gender, GlobalUtil.GetAgeOnly(checkup.Patient.Birthday, checkup.CheckupDate));

            // Each flag is an exact string match against a literal code, so a code outside the
            // listed set leaves its whole group false. ExerciseEvaluation packs two axes: codes
            // 1–3 set only activity, 4–5 only muscle, and 6–11 set one of each. For example, 6
            // sets lack of activity plus lack of muscle exercise, and 9 sets normal activity plus
            // proper muscle exercise. The eating-more, eating-less and good-habit flags are ORs of
            // their item flags. The notice date falls back to today when ResultNotificationDate is
            // DateTime.MinValue. Both GeneralSecond dates are parsed by StringHelper.ToDate with
            // "99981231" as its second argument; the checkup date prints with the current
            // culture's abbreviated weekday name.
            return new LifeStyleEvaluation
            {
                IsLifeStyleLocationTypeIn = "2".Equals(generalSecond.CheckupLocationType),
                IsLifeStyleLocationTypeOut = "1".Equals(generalSecond.CheckupLocationType),
                LifeStyleCheckupDate = string.Format(@"{0:yyyy년 MM월 dd일(ddd)}", StringHelper.ToDate(generalSecond.CheckupDate, "99981231")),
                IsSmokingEvaluation1 = "1".Equals(smokingEvaluation),
                IsSmokingEvaluation2 = "2".Equals(smokingEvaluation),
                IsSmokingEvaluation3 = "3".Equals(smokingEvaluation),
                IsSmokingEvaluation4 = "4".Equals(smokingEvaluation),
                IsSmokingNicotine1 = !isSmokeNonEvaluation && "1".Equals(generalSecond.SmokingNicotine),
                IsSmokingNicotine2 = !isSmokeNonEvaluation && "2".Equals(generalSecond.SmokingNicotine),
                IsSmokingNicotine3 = !isSmokeNonEvaluation && "3".Equals(generalSecond.SmokingNicotine),
                IsSmokeTreatChoiceY = !isSmokeNonEvaluation && "Y".Equals(generalSecond.SmokeTreatChoice),
                IsSmokeTreatChoiceN = !isSmokeNonEvaluation && "N".Equals(generalSecond.SmokeTreatChoice),
                IsSmokingTreat1 = !isSmokeNonEvaluation && "1".Equals(generalSecond.SmokingTreat),
                IsSmokingTreat2 = !isSmokeNonEvaluation && "2".Equals(generalSecond.SmokingTreat),
                IsSmokingTreat3 = !isSmokeNonEvaluation && "3".Equals(generalSecond.SmokingTreat),
                IsDrinkingEvaluation1 = "1".Equals(drinkingEvaluation),
                IsDrinkingEvaluation2 = "2".Equals(drinkingEvaluation),
                IsDrinkingEvaluation3 = "3".Equals(drinkingEvaluation),
                IsDrinkingEvaluation4 = "4".Equals(drinkingEvaluation),
                IsDrinkTreatChoiceY = "Y".Equals(generalSecond.DrinkTreatChoice),
                IsDrinkTreatChoiceN = "N".Equals(generalSecond.DrinkTreatChoice),
                IsDrinkingTreat1 = "1".Equals(generalSecond.DrinkingTreat),
                IsDrinkingTreat2 = "2".Equals(generalSecond.DrinkingTreat),
                IsDrinkingTreat3 = "3".Equals(generalSecond.DrinkingTreat),
                IsLackOfPhysicalActivity = ObjectHelper.In(generalSecond.ExerciseEvaluation, "1", "6", "7"),
                IsNormalPhysicalActivity = ObjectHelper.In(generalSecond.ExerciseEvaluation, "2", "8", "9"),
                IsIncreaseHealthPhysicalActivity = ObjectHelper.In(generalSecond.ExerciseEvaluation, "3", "10", "11"),
                IsLackMuscleExercise = ObjectHelper.In(generalSecond.ExerciseEvaluation, "4", "6", "8", "10"),
                IsProperMuscleExercise = ObjectHelper.In(generalSecond.ExerciseEvaluation, "5", "7", "9", "11"),
                IsExerciseTreatChoiceY = "Y".Equals(generalSecond.ExerciseTreatChoice),
                IsExerciseTreatChoiceN = "N".Equals(generalSecond.ExerciseTreatChoice),
                IsExerciseTreatKind1 = "1".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatKind2 = "2".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatKind3 = "3".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatKind4 = "4".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatKind5 = "5".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatKind6 = "6".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatKind7 = "7".Equals(generalSecond.ExerciseTreatKind),
                IsExerciseTreatTime1 = "1".Equals(generalSecond.ExerciseTreatTime),
                IsExerciseTreatTime2 = "2".Equals(generalSecond.ExerciseTreatTime),
                IsExerciseTreatTime3 = "3".Equals(generalSecond.ExerciseTreatTime),
                IsExerciseTreatTime4 = "4".Equals(generalSecond.ExerciseTreatTime),
                IsExerciseTreatFrequency1 = "1".Equals(generalSecond.ExerciseTreatFrequency),
                IsExerciseTreatFrequency2 = "2".Equals(generalSecond.ExerciseTreatFrequency),
                IsExerciseTreatFrequency3 = "3".Equals(generalSecond.ExerciseTreatFrequency),
                IsNutritionEvaluation1 = "1".Equals(generalSecond.NutritionEvaluation),
                IsNutritionEvaluation2 = "2".Equals(generalSecond.NutritionEvaluation),
                IsNutritionEvaluation3 = "3".Equals(generalSecond.NutritionEvaluation),
                IsNutritionTreatChoiceY = "Y".Equals(generalSecond.NutritionTreatChoice),
                IsNutritionTreatChoiceN = "N".Equals(generalSecond.NutritionTreatChoice),
                IsEatingMore = "Y".Equals(generalSecond.NutritionDairy) || "Y".Equals(generalSecond.NutritionProtein) || "Y".Equals(generalSecond.NutritionVegetable),
                IsNutritionDairy = "Y".Equals(generalSecond.NutritionDairy),
                IsNutritionProtein = "Y".Equals(generalSecond.NutritionProtein),
                IsNutritionVegetable = "Y".Equals(generalSecond.NutritionVegetable),
                IsEatingLess = "Y".Equals(generalSecond.NutritionFat) || "Y".Equals(generalSecond.NutritionSugar) || "Y".Equals(generalSecond.NutritionSalt),
                IsNutritionFat = "Y".Equals(generalSecond.NutritionFat),
                IsNutritionSugar = "Y".Equals(generalSecond.NutritionSugar),
                IsNutritionSalt = "Y".Equals(generalSecond.NutritionSalt),
                IsEatingHabitGood = "Y".Equals(generalSecond.NutritionBreakfast) || "Y".Equals(generalSecond.NutritionEvenly),
                IsNutritionBreakfast = "Y".Equals(generalSecond.NutritionBreakfast),
                IsNutritionEvenly = "Y".Equals(generalSecond.NutritionEvenly),
                IsEatingConnection = "Y".Equals(generalSecond.NutritionTreat),
                IsObesityEvaluation1 = "1".Equals(generalSecond.ObesityEvaluation),
                IsObesityEvaluation2 = "2".Equals(generalSecond.ObesityEvaluation),
                IsObesityEvaluation3 = "3".Equals(generalSecond.ObesityEvaluation),
                IsObesityTreatChoiceY = "Y".Equals(generalSecond.ObesityTreatChoice),
                IsObesityTreatChoiceN = "N".Equals(generalSecond.ObesityTreatChoice),
                IsObesityTreat1 = "Y".Equals(generalSecond.ObesityTreat1),
                IsObesityTreat2 = "Y".Equals(generalSecond.ObesityTreat2),
                IsObesityTreat3 = "Y".Equals(generalSecond.ObesityTreat3),
                IsObesityTreat4 = "Y".Equals(generalSecond.ObesityTreat4),
                IsObesityTreat5 = "Y".Equals(generalSecond.ObesityTreat5),
                IsObesityTreat6 = "Y".Equals(generalSecond.ObesityTreat6),
                IsObesityTreat7 = "Y".Equals(generalSecond.ObesityTreat7),
                LifeStyleNoticeDate = (checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today.ToString("yyyy-MM-dd") : checkup.ResultNotificationDate.ToString("yyyy-MM-dd")) ?? "",
                LifeStyleJudgmentDate = string.Format(@"{0:yyyy-MM-dd}", StringHelper.ToDate(generalSecond.JudgementDate, "99981231")),
                LifeStyleDoctorLicense = doctor.LicenseId,
                LifeStyleDoctorName = doctor.Name,
                LifeStyleDoctorId = doctor.UserId
            };
        }
    }
}
