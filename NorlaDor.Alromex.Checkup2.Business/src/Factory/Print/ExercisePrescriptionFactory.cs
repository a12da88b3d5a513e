/*
 * Builds the exercise-prescription print model from the checkup's general-second result.
 * GetBizModel returns null unless the checkup includes the lifestyle test and the general-second
 * page, has a non-blank result JSON, and has ExerciseTreatChoice set to Yes. It then turns the
 * deserialized GeneralSecond codes into flags and text fields for the print template and attaches
 * the doctor found in Library.Users.
 */
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    public static class ExercisePrescriptionFactory
    {
        public static ExercisePrescription GetBizModel(Model.Checkup checkup)
        {
            // Each guard returns null so the caller leaves out the exercise page. The choice can
            // only be checked after deserializing, so a valid result that lacks the Yes choice
            // still yields null.
            if (checkup == null) return null;
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.HealthLifestyle)) return null;
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.GeneralSecond)) return null;
            var resultString = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(resultString)) return null;

            var generalSecond = JsonConvert.DeserializeObject<GeneralSecond>(resultString);
            // Equals is called on the constant, so a null ExerciseTreatChoice gives false and a
            // null model instead of an exception.
            if (!YesOrNo.Yes.Equals(generalSecond.ExerciseTreatChoice)) return null;

            // SingleOrDefault throws if the id matches more than one user. With no match, an empty
            // User supplies the name and id.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecond.DoctorUserID) ?? new User();

            // Each coded field becomes a set of flags that the template can tick.
            // ExerciseTreatLevel "2" sets only IsExerciseTreatLevel2, and a null or out-of-range
            // code leaves all three false; hour and times follow the same rule with four and three
            // codes. Yes/no fields are true only for YesOrNo.Yes. Free-text extras get a ": "
            // prefix only when non-blank, so "Tennis" becomes ": Tennis". The opinion falls back
            // to Literals.NoOpinion, and Symbols.NewLine is turned into Html.NewLine.
            var bizModel = new ExercisePrescription
            {
                IsExerciseTreatLevel1 = "1".Equals(generalSecond.ExerciseTreatLevel),
                IsExerciseTreatLevel2 = "2".Equals(generalSecond.ExerciseTreatLevel),
                IsExerciseTreatLevel3 = "3".Equals(generalSecond.ExerciseTreatLevel),

                IsExerciseTreatFastWalk = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatFastWalk),
                IsExerciseTreatWalk = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatWalk),
                IsExerciseTreatClimbing = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatClimbing),
                IsExerciseTreatSwimming = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatSwimming),
                IsExerciseTreatUnderWater = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatUnderWater),
                IsExerciseTreatBicycle = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatBicycle),
                IsExerciseTreatAerobic = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatAerobic),
                IsExerciseTreatDance = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatDance),
                IsExerciseTreatYoga = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatYoga),
                IsExerciseTreatBrawn = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatBrawn),
                IsExerciseTreatEtc = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatEtc),
                ExerciseTreatEtcContent = string.IsNullOrWhiteSpace(generalSecond.ExerciseTreatEtcContent) ? string.Empty : ": " + generalSecond.ExerciseTreatEtcContent,

                IsExerciseTreatHour1 = "1".Equals(generalSecond.ExerciseTreatHour),
                IsExerciseTreatHour2 = "2".Equals(generalSecond.ExerciseTreatHour),
                IsExerciseTreatHour3 = "3".Equals(generalSecond.ExerciseTreatHour),
                IsExerciseTreatHour4 = "4".Equals(generalSecond.ExerciseTreatHour),
                ExerciseTreatHourEtc = string.IsNullOrWhiteSpace(generalSecond.ExerciseTreatHourEtc) ? string.Empty : ": " + generalSecond.ExerciseTreatHourEtc,

                IsExerciseTreatTimes1 = "1".Equals(generalSecond.ExerciseTreatTimes),
                IsExerciseTreatTimes2 = "2".Equals(generalSecond.ExerciseTreatTimes),
                IsExerciseTreatTimes3 = "3".Equals(generalSecond.ExerciseTreatTimes),

                IsExerciseTreatOverWeight = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatOverWeight),
                IsExerciseTreatStress = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatStress),
                IsExerciseTreatHypertension = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatHypertension),
                IsExerciseTreatDiabetes = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatDiabetes),
                IsExerciseTreatHeartDisease = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatHeartDisease),
                IsExerciseTreatStroke = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatStroke),
                IsExerciseTreatDyslipidemia = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatDyslipidemia),
                IsExerciseTreatOsteoporosis = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatOsteoporosis),
                IsExerciseTreatArthralgia = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatArthralgia),
                IsExerciseTreatFallHurt = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatFallHurt),
                IsExerciseTreatDepression = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatDepression),
                IsExerciseTreatEtc1 = YesOrNo.Yes.Equals(generalSecond.ExerciseTreatEtc1),
                ExerciseTreatEtcContent1 = string.IsNullOrWhiteSpace(generalSecond.ExerciseTreatEtcContent1) ? string.Empty : ": " + generalSecond.ExerciseTreatEtcContent1,

                ExerciseTreatEtcOpinionHtml = string.IsNullOrWhiteSpace(generalSecond.ExerciseTreatEtcOpinion)
                    ? Literals.NoOpinion
                    : generalSecond.ExerciseTreatEtcOpinion
                        .Replace(Symbols.NewLine, Html.NewLine),

                ExercisePrescriptionDoctorName = doctor.Name,
                ExercisePrescriptionDoctorId = doctor.UserId,
            };

            return bizModel;
        }
    }
}
