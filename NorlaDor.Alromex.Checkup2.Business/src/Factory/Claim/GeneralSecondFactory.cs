/*
 * Maps a checkup header and its second-stage results onto one flat claim record of strings, in a
 * single pass. The record has two halves. The first holds the questionnaire answers, gated section
 * by section. The second holds the doctor's treatment plans for smoking, drinking, exercise,
 * nutrition and obesity, which are copied as-is or passed through GetClaimValueFor0Negative
 * without any gate. Free-text fields go through StringHelper.RemoveCRLF, dates are written as
 * yyyyMMdd, and doctor details come from lookups by user id in the shared Library.Users list.
 */
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Claim
{
    /// <summary>
    /// Builds the claim record for the second-stage general checkup from the checkup header and the
    /// second-stage results. All logic sits in the single factory method below, and the class holds
    /// no state.
    /// </summary>
    public static class GeneralSecondFactory
    {
        /// <summary>
        /// Returns null when there are no second-stage results, so callers must handle a missing
        /// record. When results exist, checkup and checkup.Patient must be non-null, because both
        /// are dereferenced without checks. Inside the initializer, each questionnaire section is
        /// gated by one lead answer. Smoking is gated by SmokingEvaluation, drinking by
        /// DrinkingTimes, exercise by WorkingHighExercise, nutrition by DrinkDairy and weight by
        /// GainWeightOver10kg. Every follow-up field passes through
        /// ClaimFactoryUtil.GetClaimValueForNonEmpty with "is the lead answer blank" as its first
        /// argument. A skipped section therefore drives all of its follow-up fields from that one
        /// flag. The lead fields DrinkingTimes and DrinkDairy are copied as-is, and
        /// SmokingEvaluation is also copied as-is. If you move a field to another section, change
        /// its gate as well as its position.
        /// </summary>
        public static GeneralSecond GetGeneralSecondClaimModel(Model.Checkup checkup, Model.CheckupResults.GeneralSecond generalSecond)
        {
            // A null result set means the second stage has nothing to claim. Returning before any
            // other access also avoids reading checkup fields for an empty claim.
            if (generalSecond == null)
                return null;

            // The notification type has two sources, chosen by checkup year. From 2023 on it is
            // taken from the second-stage results as a string. Before 2023 it comes from the
            // checkup's enum, formatted with "D", which gives the enum's number as decimal digits.
            // Under the older rule, enum value 0 becomes an empty string instead of "0". For
            // example, a 2022 checkup whose enum value is 3 yields "3", and one whose value is 0
            // yields "". Changing the year threshold changes which source every claim from that
            // year reads.
            var resultNotificationType = checkup.CheckupYear >= 2023 ? generalSecond.ResultNotificationType : "0".Equals(checkup.ResultNotificationType.ToString("D")) ? string.Empty : checkup.ResultNotificationType.ToString("D");
            // Code "4" is sent as "2". This runs after the year choice, so it applies to both
            // sources. For example, a 2022 enum value 4 gives "4" and then "2", and a 2023 result
            // string "4" also ends up as "2". Any other code, including an empty one, passes
            // through unchanged.
            if("4".Equals(resultNotificationType))
                resultNotificationType = "2";

            // Doctor details use SingleOrDefault, so each user id may appear at most once in
            // Library.Users, or the call throws. An id that is not found leaves the license and
            // name null. MainDoctorName's flag is true only when all five treatment choices map to
            // "0" through GetClaimValueFor0Negative. ResultNotificationDate tests the checkup's
            // own enum, not the year-based code, so a 2023 checkup with enum value 0 gets a blank
            // date. ObesityTreatTargetWeightChoice gives "" when blank, "1" for "1", and "0" for
            // anything else, so "2" gives "0".
            return new GeneralSecond
            {
                ClaimFileType = "3",
                BusinessYear = checkup.CheckupYear.ToString(),
                ResidentRegistrationNumber = checkup.Patient.ResidentRegistrationNumber.Replace(Symbols.Dash, string.Empty),
                CardNumber = checkup.Patient.CardNumber,
                SmokingEvaluation = generalSecond.SmokingEvaluation,
                NoSmokingPlan = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.NoSmokingPlan),
                AssureNoSmoking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.AssureNoSmoking),
                FirstMorningSmoking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.FirstMorningSmoking),
                UnbearableNoSmoking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.UnbearableNoSmoking)),
                FavoriteSmoking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.FavoriteSmoking),
                SmokingCount = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.SmokingCount),
                ConcentrateSmoking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.ConcentrateSmoking)),
                SickSmoking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.SickSmoking)),
                SmokingNicotine = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.SmokingNicotine),
                SmokingTreat = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.SmokingTreat),
                SmokingScore = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.SmokingEvaluation), generalSecond.SmokingScore),
                DrinkingTimes = generalSecond.DrinkingTimes,
                DrinkingSojuQuantity = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingSojuQuantity),
                DrinkingEtcQuantity = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingEtcQuantity),
                DrinkingTimesOver6Glasses = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingTimesOver6Glasses),
                UncontrolledDrinking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.UncontrolledDrinking),
                DrinkingAffectLiving = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingAffectLiving),
                MorningDrinking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.MorningDrinking),
                RegretDrinking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.RegretDrinking),
                DisRememberDrinking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DisrememberDrinking),
                HurtDrinking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.HurtDrinking),
                StopDrinking = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.StopDrinking),
                DrinkingEvaluation = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingEvaluation),
                DrinkingTreat = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingTreat),
                DrinkingScore = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkingTimes), generalSecond.DrinkingScore),
                WorkingHighExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.WorkingHighExercise)),
                WorkingModerateExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.WorkingModerateExercise)),
                MovePlaceWalkBike = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.MovePlaceWalkBike)),
                MovePlaceHighExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.MovePlaceHighExercise)),
                MovePlaceModerateExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.MovePlaceModerateExercise)),
                HeartProblemExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.HeartProblemExercise)),
                HeartacheExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.HeartacheExercise)),
                HeartacheWithoutExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.HeartacheWithoutExercise)),
                LoseBalance = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.LoseBalance)),
                BornProblem = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.BornProblem)),
                PrescriptionForBloodPressure = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.PrescriptionForBloodPressure)),
                ReasonForNoExercise = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.ReasonForNoExercise)),
                ExerciseEvaluation = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.ExerciseEvaluation?.PadLeft(2, '0')),
                WorkingHighExercisePerWeek = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.WorkingHighExercisePerWeek),
                WorkingHighExerciseHourPerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.WorkingHighExerciseHourPerDay),
                WorkingHighExerciseMinutePerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.WorkingHighExerciseMinutePerDay),
                WorkingModerateExercisePerWeek = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.WorkingModerateExercisePerWeek),
                WorkingModerateExerciseHourPerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.WorkingModerateExerciseHourPerDay),
                WorkingModerateExerciseMinutePerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.WorkingModerateExerciseMinutePerDay),
                MovePlaceWalkBikePerWeek = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceWalkBikePerWeek),
                MovePlaceWalkBikeHourPerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceWalkBikeHourPerDay),
                MovePlaceWalkBikeMinutePerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceWalkBikeMinutePerDay),
                MovePlaceHighExercisePerWeek = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceHighExercisePerWeek),
                MovePlaceHighExerciseHourPerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceHighExerciseHourPerDay),
                MovePlaceHighExerciseMinutePerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceHighExerciseMinutePerDay),
                MovePlaceModerateExercisePerWeek = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceModerateExercisePerWeek),
                MovePlaceModerateExerciseHourPerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceModerateExerciseHourPerDay),
                MovePlaceModerateExerciseMinutePerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.MovePlaceModerateExerciseMinutePerDay),
                LieHourPerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.LieHourPerDay),
                LieMinutePerDay = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.LieMinutePerDay),
                ExerciseWeight = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.ExerciseWeight),
                ExerciseTreatKind = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.ExerciseTreatKind),
                ExerciseTreatTime = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.ExerciseTreatTime),
                ExerciseTreatFrequency = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.ExerciseTreatFrequency),
                ExerciseScore = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.WorkingHighExercise), generalSecond.ExerciseScore),
                DrinkDairy = generalSecond.DrinkDairy,
                EatMeatFishProtein = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatMeatFishProtein),
                EatVegetable = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatVegetable),
                EatFruit = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatFruit),
                EatFriedFoodTimes = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatFriedFoodTimes),
                EatHighCholesterolTimes = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatHighCholesterolTimes),
                EatSnack = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatSnack),
                EatSaltyFood = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatSaltyFood),
                RegularMeal = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.RegularMeal),
                EatFoodType = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatFoodType),
                EatOutTimes = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.EatOutTimes),
                NutritionEvaluation = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.NutritionEvaluation),
                NutritionScore = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), generalSecond.NutritionScore),
                NutritionDairy = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionDairy)),
                NutritionProtein = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionProtein)),
                NutritionVegetable = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionVegetable)),
                NutritionFat = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionFat)),
                NutritionSugar = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionSugar)),
                NutritionSalt = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionSalt)),
                NutritionBreakfast = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionBreakfast)),
                NutritionEvenly = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionEvenly)),
                NutritionTreat = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.DrinkDairy), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreat)),
                GainWeightOver10kg = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor2Negative.Invoke(generalSecond.GainWeightOver10kg)),
                WeightLossNumberOfAttempts = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), generalSecond.WeightLossNumberOfAttempts),
                InterestedInMaintainingWeight = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), generalSecond.InterestedInMaintainingWeight),
                ObesityEvaluation = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), generalSecond.ObesityEvaluation),
                ObesityTreat1 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat1)),
                ObesityTreat2 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat2)),
                ObesityTreat3 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat3)),
                ObesityTreat4 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat4)),
                ObesityTreat5 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat5)),
                ObesityTreat6 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat6)),
                ObesityTreat7 = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(string.IsNullOrWhiteSpace(generalSecond.GainWeightOver10kg), ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreat7)),
                CheckupDate = checkup.CheckupDate.ToString("yyyyMMdd"),
                JudgmentDate = generalSecond.JudgementDate,
                CheckupLocationType = generalSecond.CheckupLocationType,
                ResultNotificationType = resultNotificationType,
                ResultNotificationDate = checkup.ResultNotificationType.ToString("D") == "0" ? string.Empty : checkup.ResultNotificationDate.ToString("yyyyMMdd"),
                DoctorLicenseNumber = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalSecond.DoctorUserID))?.LicenseId,
                DoctorName = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalSecond.DoctorUserID))?.Name,
                DoctorRrn = Library.Users.SingleOrDefault(x => x.UserId.Equals(generalSecond.DoctorUserID))?.Rrn.Replace("-", string.Empty),
                MainDoctorName = ClaimFactoryUtil.GetClaimValueForNonEmpty.Invoke(ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatChoice) == "0" && ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatChoice) == "0" && ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatChoice) == "0" && ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatChoice) == "0" && ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatChoice) == "0", Library.Users.SingleOrDefault(x => x.UserId.Equals(generalSecond.MainDoctorUserID))?.Name),
                SmokeTreatChoice = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatChoice),
                SmokeTreatSmokeStatus = generalSecond.SmokeTreatSmokeStatus,
                SmokeTreatNicotineDependence = generalSecond.SmokeTreatNicotineDependence,
                SmokeTreatNonSmokePlan = generalSecond.SmokeTreatNonSmokePlan,
                SmokeTreatCounselEducation = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatCounselEducation),
                SmokeTreatDrug = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatDrug),
                SmokeTreatDrugNicotine = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatDrugNicotine),
                SmokeTreatDrugBupropion = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatDrugBupropion),
                SmokeTreatDrugVarenicline = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatDrugVarenicline),
                SmokeTreatNhisProgramLink = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatNhisProgramLink),
                SmokeTreatNonSmokeService = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatNonSmokeService),
                SmokeTreatEtc = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatEtc),
                SmokeTreatEtcContent = StringHelper.RemoveCRLF(generalSecond.SmokeTreatEtcContent),
                SmokeTreatEnoughWater = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatEnoughWater),
                SmokeTreatGumCandySnack = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatGumCandySnack),
                SmokeTreatBathShower = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatBathShower),
                SmokeTreatRelaxMeditation = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatRelaxMeditation),
                SmokeTreatWalkMotive = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatWalkMotive),
                SmokeTreatEtc1 = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.SmokeTreatEtc1),
                SmokeTreatEtcContent1 = StringHelper.RemoveCRLF(generalSecond.SmokeTreatEtcContent1),
                SmokeTreatEtcOpinion = StringHelper.RemoveCRLF(generalSecond.SmokeTreatEtcOpinion),
                DrinkTreatChoice = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatChoice),
                DrinkTreatScoreAudit = generalSecond.DrinkTreatScoreAudit,
                DrinkTreatDepressFear = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatDepressFear),
                DrinkTreatStomachDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatStomachDisease),
                DrinkTreatHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatHypertension),
                DrinkTreatHeartDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatHeartDisease),
                DrinkTreatDiabetes = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatDiabetes),
                DrinkTreatStroke = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatStroke),
                DrinkTreatDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatDyslipidemia),
                DrinkTreatEtc = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatEtc),
                DrinkTreatEtcContent = StringHelper.RemoveCRLF(generalSecond.DrinkTreatEtcContent),
                DrinkTreatStatus = generalSecond.DrinkTreatStatus,
                DrinkTreatHabitStay = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatHabitStay),
                DrinkTreatHabitChange = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatHabitChange),
                DrinkTreatNoDrinkUntilRecovery = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatNoDrinkUntilRecovery),
                DrinkTreatNoDrink = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatNoDrink),
                DrinkTreatSupplement = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatSupplement),
                DrinkTreatComplication = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.DrinkTreatComplication),
                DrinkTreatEtcOpinion = StringHelper.RemoveCRLF(generalSecond.DrinkTreatEtcOpinion),
                ExerciseTreatChoice = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatChoice),
                ExerciseTreatLevel = generalSecond.ExerciseTreatLevel,
                ExerciseTreatFastWalk = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatFastWalk),
                ExerciseTreatWalk = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatWalk),
                ExerciseTreatClimbing = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatClimbing),
                ExerciseTreatSwimming = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatSwimming),
                ExerciseTreatUnderWater = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatUnderWater),
                ExerciseTreatBicycle = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatBicycle),
                ExerciseTreatAerobic = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatAerobic),
                ExerciseTreatDance = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatDance),
                ExerciseTreatYoga = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatYoga),
                ExerciseTreatBrawn = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatBrawn),
                ExerciseTreatEtc = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatEtc),
                ExerciseTreatEtcContent = StringHelper.RemoveCRLF(generalSecond.ExerciseTreatEtcContent),
                ExerciseTreatHour = generalSecond.ExerciseTreatHour,
                ExerciseTreatHourEtc = StringHelper.RemoveCRLF(generalSecond.ExerciseTreatHourEtc),
                ExerciseTreatTimes = generalSecond.ExerciseTreatTimes,
                ExerciseTreatOverWeight = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatOverWeight),
                ExerciseTreatStress = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatStress),
                ExerciseTreatHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatHypertension),
                ExerciseTreatDiabetes = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatDiabetes),
                ExerciseTreatHeartDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatHeartDisease),
                ExerciseTreatStroke = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatStroke),
                ExerciseTreatDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatDyslipidemia),
                ExerciseTreatOsteoporosis = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatOsteoporosis),
                ExerciseTreatArthralgia = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatArthralgia),
                ExerciseTreatFallHurt = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatFallHurt),
                ExerciseTreatDepression = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatDepression),
                ExerciseTreatEtc1 = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ExerciseTreatEtc1),
                ExerciseTreatEtcContent1 = StringHelper.RemoveCRLF(generalSecond.ExerciseTreatEtcContent1),
                ExerciseTreatEtcOpinion = StringHelper.RemoveCRLF(generalSecond.ExerciseTreatEtcOpinion),
                NutritionTreatChoice = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatChoice),
                NutritionTreatLifeStyle = generalSecond.NutritionTreatLifeStyle,
                NutritionTreatMilkYogurt = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatMilkYogurt),
                NutritionTreatBeanCurdFishMeat = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatBeanCurdFishMeat),
                NutritionTreatSalad = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatSalad),
                NutritionTreatSteamThanFry = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatSteamThanFry),
                NutritionTreatLeanMeat = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatLeanMeat),
                NutritionTreatNoSugarSnack = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatNoSugarSnack),
                NutritionTreatNoSalt = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatNoSalt),
                NutritionTreatEatBreakfast = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatEatBreakfast),
                NutritionTreatEatEqually = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatEatEqually),
                NutritionTreatNoEatOut = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatNoEatOut),
                NutritionTreatHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatHypertension),
                NutritionTreatDiabetes = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatDiabetes),
                NutritionTreatHeartDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatHeartDisease),
                NutritionTreatDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatDyslipidemia),
                NutritionTreatStroke = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatStroke),
                NutritionTreatVascularDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatVascularDisease),
                NutritionTreatOsteoporosis = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatOsteoporosis),
                NutritionTreatOverWeight = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatOverWeight),
                NutritionTreatGout = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatGout),
                NutritionTreatEtc = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.NutritionTreatEtc),
                NutritionTreatEtcContent = StringHelper.RemoveCRLF(generalSecond.NutritionTreatEtcContent),
                NutritionTreatEtcOpinion = StringHelper.RemoveCRLF(generalSecond.NutritionTreatEtcOpinion),
                ObesityTreatChoice = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatChoice),
                ObesityTreatWeight = generalSecond.ObesityTreatWeight,
                ObesityTreatAbdominalObesity = generalSecond.ObesityTreatAbdominalObesity,
                ObesityTreatDiseaseRisk = generalSecond.ObesityTreatDiseaseRisk,
                ObesityTreatTargetWeightChoice = string.IsNullOrWhiteSpace(generalSecond.ObesityTreatTargetWeightChoice) ? string.Empty : "1".Equals(generalSecond.ObesityTreatTargetWeightChoice) ? "1" : "0",
                ObesityTreatReducePercent = generalSecond.ObesityTreatReducePercent,
                ObesityTreatTargetWeight = generalSecond.ObesityTreatTargetWeight,
                ObesityTreatTargetPeriod = generalSecond.ObesityTreatTargetPeriod,
                ObesityTreatReduceWeight = generalSecond.ObesityTreatReduceWeight,
                ObesityTreatReduceEat = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatReduceEat),
                ObesityTreatReduceEatMidnight = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatReduceEatMidnight),
                ObesityTreatReduceFastFood = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatReduceFastFood),
                ObesityTreatSmoking = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatSmoking),
                ObesityTreatDrinking = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatDrinking),
                ObesityTreatExercise = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatExercise),
                ObesityTreatNutrition = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatNutrition),
                ObesityTreatDrugCure = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatDrugCure),
                ObesityTreatEtc = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatEtc),
                ObesityTreatEtcContent = StringHelper.RemoveCRLF(generalSecond.ObesityTreatEtcContent),
                ObesityTreatHeartAttack = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatHeartAttack),
                ObesityTreatDiabetes = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatDiabetes),
                ObesityTreatStroke = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatStroke),
                ObesityTreatHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatHypertension),
                ObesityTreatDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatDyslipidemia),
                ObesityTreatVascularDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatVascularDisease),
                ObesityTreatSleepApnea = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatSleepApnea),
                ObesityTreatArthritis = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatArthritis),
                ObesityTreatIncontinenceOfUrine = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatIncontinenceOfUrine),
                ObesityTreatGallDisease = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatGallDisease),
                ObesityTreatEtc1 = ClaimFactoryUtil.GetClaimValueFor0Negative.Invoke(generalSecond.ObesityTreatEtc1),
                ObesityTreatEtcContent1 = StringHelper.RemoveCRLF(generalSecond.ObesityTreatEtcContent1),
                ObesityTreatEtcOpinion = StringHelper.RemoveCRLF(generalSecond.ObesityTreatEtcOpinion),
                Space = string.Empty,
                End = Literals.EndString
            };
        }
    }
}
