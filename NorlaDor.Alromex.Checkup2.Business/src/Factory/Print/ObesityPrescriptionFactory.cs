/*
 * Turns a stored checkup into the print model for the obesity prescription form, or into null when
 * the form should not print. The single static method checks the checkup, its first-stage detail
 * and the obesity print item in that order. It then parses the second-stage result JSON and stops
 * unless obesity treatment was chosen, and only after that parses the first-stage JSON for the
 * body measurements. The signing doctor comes from the shared Library.Users list, matched by the
 * second-stage doctor id. Coded answers become checkbox flags by string comparison, and free-text
 * fields are formatted for printing.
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
    /// <summary>
    /// Stateless and static, so callers need no setup beyond a populated Library.Users. Each call
    /// reads only the checkup it is given and that user list.
    /// </summary>
    public static class ObesityPrescriptionFactory
    {
        /// <summary>
        /// Builds the obesity prescription print model. Returns null unless the checkup has a
        /// first-stage detail, the obesity print item, stored second-stage results with
        /// ObesityTreatChoice set to Yes, and stored first-stage results.
        /// </summary>
        public static ObesityPrescription GetBizModel(Checkup checkup)
        {
            // A null checkup yields null rather than an exception, so callers treat "no form" and
            // "no checkup" alike.
            if (checkup == null) return null;
            // The gate is the first-stage detail type, not the second-stage one that the nutrition
            // factory checks. Second-stage data is still required, but only through its stored
            // results further down.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralFirst)) return null;
            // The nutrition factory checks this same print item, so clearing it suppresses both
            // forms at once.
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.ObesityPrescription)) return null;

            // 파라미터 데이터 확인
            string generalSecondResultJson = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            // Second-stage results are required here, unlike in the first-result form, because the
            // treatment choice and the doctor both come from them.
            if (string.IsNullOrWhiteSpace(generalSecondResultJson)) return null;
            // The parsed object supplies the treatment choice, every coded answer and the doctor
            // id. The choice is tested before the first-stage JSON is touched, so a form that will
            // not print never parses first-stage data.
            GeneralSecond generalSecondResult = JsonConvert.DeserializeObject<GeneralSecond>(generalSecondResultJson);
            // The form is printed only when obesity treatment was chosen. Any other value,
            // including null, suppresses it.
            if (!YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatChoice)) return null;

            // FirstOrDefault takes the first stored result of this category if several exist. A
            // missing entry becomes null through the ?. operator.
            string generalFirstResultJson = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralFirst.Equals(c.CategoryDetailType))?.Results;
            // Both stages must have non-blank result JSON. A checkup whose treatment was chosen
            // but whose first-stage results are empty still yields null.
            if (string.IsNullOrWhiteSpace(generalFirstResultJson)) return null;
            // Body measurements are taken raw from the first-stage results. Unlike the medical-aid
            // form, the 999.9 "not measurable" marker is not translated here.
            GeneralFirst generalFirstResult = JsonConvert.DeserializeObject<GeneralFirst>(generalFirstResultJson);


            // 기본정보
            User user = Library.Users.SingleOrDefault(u => u.UserId == generalSecondResult.DoctorUserID);
            // The signing doctor is the second-stage doctor. An unknown id yields an empty User
            // instead of failing.
            if (user == null)
            {
                // Reached only when no user matched. If two users shared the id, SingleOrDefault
                // would throw instead of falling through to here.
                user = new User();
            }

            #region ObesityPrescription

            // Free-text "etc" contents get a ": " prefix only when non-blank, so an empty entry
            // prints nothing after its checkbox. Opinion newlines are converted to HTML line
            // breaks, and a blank opinion falls back to the no-opinion literal.
            ObesityPrescription model = new ObesityPrescription()
            {
                ObesityPhysicalHeight = generalFirstResult.PhysicalHeight,
                ObesityPhysicalWeight = generalFirstResult.PhysicalWeight,
                ObesityPhysicalWaist = generalFirstResult.PhysicalWaist,
                ObesityPhysicalBMI = generalFirstResult.PhysicalBMI,

                IsObesityTreatWeight1 = "1".Equals(generalSecondResult.ObesityTreatWeight),
                IsObesityTreatWeight2 = "2".Equals(generalSecondResult.ObesityTreatWeight),
                IsObesityTreatWeight3 = "3".Equals(generalSecondResult.ObesityTreatWeight),
                IsObesityTreatAbdominalObesity1 = "1".Equals(generalSecondResult.ObesityTreatAbdominalObesity),
                IsObesityTreatAbdominalObesity2 = "2".Equals(generalSecondResult.ObesityTreatAbdominalObesity),
                IsObesityTreatDiseaseRisk1 = "1".Equals(generalSecondResult.ObesityTreatDiseaseRisk),
                IsObesityTreatDiseaseRisk2 = "2".Equals(generalSecondResult.ObesityTreatDiseaseRisk),
                IsObesityTreatDiseaseRisk3 = "3".Equals(generalSecondResult.ObesityTreatDiseaseRisk),
                IsObesityTreatDiseaseRisk4 = "4".Equals(generalSecondResult.ObesityTreatDiseaseRisk),
                IsObesityTreatDiseaseRisk5 = "5".Equals(generalSecondResult.ObesityTreatDiseaseRisk),
                IsObesityTreatDiseaseRisk6 = "6".Equals(generalSecondResult.ObesityTreatDiseaseRisk),

                IsObesityTreatTargetWeightChoice1 = "1".Equals(generalSecondResult.ObesityTreatTargetWeightChoice),
                IsObesityTreatTargetWeightChoice2 = "2".Equals(generalSecondResult.ObesityTreatTargetWeightChoice),
                ObesityTreatReducePercent = generalSecondResult.ObesityTreatReducePercent,
                ObesityTreatTargetWeight = generalSecondResult.ObesityTreatTargetWeight,
                ObesityTreatTargetPeriod = generalSecondResult.ObesityTreatTargetPeriod,
                ObesityTreatReduceWeight = generalSecondResult.ObesityTreatReduceWeight,

                IsObesityTreatReduceEat = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatReduceEat),
                IsObesityTreatReduceEatMidnight = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatReduceEatMidnight),
                IsObesityTreatReduceFastFood = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatReduceFastFood),

                IsObesityTreatPrescription = (YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatSmoking) ||
                                              YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatDrinking) ||
                                              YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatExercise) ||
                                              YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatNutrition)),
                IsObesityTreatSmoking = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatSmoking),
                IsObesityTreatDrinking = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatDrinking),
                IsObesityTreatExercise = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatExercise),
                IsObesityTreatNutrition = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatNutrition),
                IsObesityTreatDrugCure = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatDrugCure),
                IsObesityTreatEtc = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatEtc),
                ObesityTreatEtcContent = string.IsNullOrWhiteSpace(generalSecondResult.ObesityTreatEtcContent) ? string.Empty : (": " + generalSecondResult.ObesityTreatEtcContent),

                IsObesityTreatHeartAttack = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatHeartAttack),
                IsObesityTreatDiabetes = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatDiabetes),
                IsObesityTreatStroke = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatStroke),
                IsObesityTreatHypertension = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatHypertension),
                IsObesityTreatDyslipidemia = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatDyslipidemia),
                IsObesityTreatVascularDisease = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatVascularDisease),
                IsObesityTreatSleepApnea = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatSleepApnea),
                IsObesityTreatArthritis = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatArthritis),
                IsObesityTreatIncontinenceOfUrine = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatIncontinenceOfUrine),
                IsObesityTreatGallDisease = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatGallDisease),
                IsObesityTreatEtc1 = YesOrNo.Yes.Equals(generalSecondResult.ObesityTreatEtc1),
                ObesityTreatEtcContent1 = string.IsNullOrWhiteSpace(generalSecondResult.ObesityTreatEtcContent1) ? string.Empty : (": " + generalSecondResult.ObesityTreatEtcContent1),
                ObesityTreatEtcOpinionHtml = string.IsNullOrWhiteSpace(generalSecondResult.ObesityTreatEtcOpinion) ? Literals.NoOpinion : generalSecondResult.ObesityTreatEtcOpinion.Replace(Symbols.NewLine, Html.NewLine),

                ObesityPrescriptionDoctorName = user.Name,
                ObesityPrescriptionDoctorId = user.UserId,
            };

            #endregion

            // The coded fields are compared as strings, so exactly one flag in a group is set for
            // a known code. For example, ObesityTreatDiseaseRisk "4" sets only
            // IsObesityTreatDiseaseRisk4, while "7", an empty string or null leaves all six false.
            // IsObesityTreatPrescription is true when any of smoking, drinking, exercise or
            // nutrition is Yes; drug cure and the etc entries do not count toward it. With only
            // exercise set to Yes, both IsObesityTreatExercise and IsObesityTreatPrescription are
            // true.
            return model;
        }
    }
}
