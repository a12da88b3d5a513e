/*
 * Turns a checkup's second-stage general exam result into the print model for an alcohol treatment
 * referral, or returns null when that form should not be printed. GetBizModel passes a chain of
 * gates in order: checkup present, detail and print item both registered, result JSON present,
 * treatment chosen. It then deserializes the stored JSON into GeneralSecond, looks up the signing
 * doctor in Library.Users and copies each answer into display-ready fields of
 * DrinkingPrescription.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// 음주치료의뢰서 인쇄데이터 팩토리
    /// </summary>
    public static class DrinkingPrescriptionFactory
    {
        /// <summary>
        /// 음주치료의뢰서 인쇄용 데이터모델 리턴
        /// </summary>
        /// <param name="checkup">검진 모델</param>
        public static DrinkingPrescription GetBizModel(Checkup checkup)
        {
            // A null result means no form, so callers must treat null as "do not print" rather
            // than as an error.
            if (checkup == null)
            {
                return null;
            }

            // The exam must be both part of this checkup and selected for printing; failing either
            // check skips the form.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralSecond))
            {
                return null;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.GeneralSecond))
            {
                return null;
            }

            // 음주치료의뢰서
            var resultString = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType)) ?.Results;
            // Only the first result with the GeneralSecond category is read; no matching record or
            // blank JSON text gives null.
            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            // Json.NET throws on malformed JSON, and nothing here catches it.
            var generalSecondResults = JsonConvert.DeserializeObject<GeneralSecond>(resultString);

            // The form exists only when the treatment choice equals YesOrNo.Yes; null or any other
            // value ends with null.
            if (!YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatChoice))
            {
                return null;
            }

            // SingleOrDefault throws if two users share the id; with no match an empty User is
            // used, so the doctor name and id come from a fresh User instead of failing.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecondResults.DoctorUserID) ?? new User();

            // Flags become true only on an exact Yes match. The status code is spread over three
            // booleans, e.g. "2" sets only IsDrinkTreatStatus2 and an unknown code sets none. The
            // score gets a 점 suffix (7 → "7점"), the other-content text gets a ": " prefix only
            // when non-blank, and the opinion has its newlines turned into HTML breaks or falls
            // back to Literals.NoOpinion.
            var result = new DrinkingPrescription
            {
                DrinkTreatScoreAudit = generalSecondResults.DrinkTreatScoreAudit + "점",
                IsDrinkTreatDepressFear = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatDepressFear),
                IsDrinkTreatStomachDisease = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatStomachDisease),
                IsDrinkTreatHypertension = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatHypertension),
                IsDrinkTreatHeartDisease = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatHeartDisease),
                IsDrinkTreatDiabetes = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatDiabetes),
                IsDrinkTreatStroke = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatStroke),
                IsDrinkTreatDyslipidemia = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatDyslipidemia),
                IsDrinkTreatEtc = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatEtc),
                DrinkTreatEtcContent = string.IsNullOrWhiteSpace(generalSecondResults.DrinkTreatEtcContent) ? string.Empty : ": " + generalSecondResults.DrinkTreatEtcContent,
                IsDrinkTreatStatus1 = "1".Equals(generalSecondResults.DrinkTreatStatus),
                IsDrinkTreatStatus2 = "2".Equals(generalSecondResults.DrinkTreatStatus),
                IsDrinkTreatStatus3 = "3".Equals(generalSecondResults.DrinkTreatStatus),
                IsDrinkTreatHabitStay = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatHabitStay),
                IsDrinkTreatHabitChange = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatHabitChange),
                IsDrinkTreatNoDrinkUntilRecovery = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatNoDrinkUntilRecovery),
                IsDrinkTreatNoDrink = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatNoDrink),
                IsDrinkTreatSupplement = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatSupplement),
                IsDrinkTreatComplication = YesOrNo.Yes.Equals(generalSecondResults.DrinkTreatComplication),
                DrinkTreatEtcOpinionHtml = string.IsNullOrWhiteSpace(generalSecondResults.DrinkTreatEtcOpinion) ? Literals.NoOpinion : generalSecondResults.DrinkTreatEtcOpinion.Replace(Symbols.NewLine, Html.NewLine),
                DrinkPrescriptionDoctorName = doctor.Name,
                DrinkPrescriptionDoctorId = doctor.UserId,
            };

            return result;
        }
    }
}
