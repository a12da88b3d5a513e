/*
 * Builds the nutrition prescription print model from a Checkup's general second result. It returns
 * null unless the checkup includes the general second exam, requests the obesity prescription
 * print item, has stored second-result JSON and records a Yes nutrition treatment choice.
 * GetBizModel deserializes that JSON with Json.NET and resolves the prescribing doctor from
 * Library.Users. It then turns each Yes answer into a boolean flag for the printed form, along
 * with the free-text extra content and opinion.
 */
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using Newtonsoft.Json;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    public static class NutritionPrescriptionFactory
    {
        public static NutritionPrescription GetBizModel(Checkup checkup)
        {
            if (checkup == null) return null;
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralSecond)) return null;
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.ObesityPrescription)) return null;

            // 파라미터 데이터 확인
            string generalSecondResultJson = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            // Missing or whitespace-only JSON means no second result was saved, so no prescription
            // is produced; only the first record of this category is read.
            if (string.IsNullOrWhiteSpace(generalSecondResultJson)) return null;
            GeneralSecond generalSecondResult = JsonConvert.DeserializeObject<GeneralSecond>(generalSecondResultJson);
            // The treatment choice gates the whole sheet: YesOrNo.Yes.Equals returns false for
            // null or any value other than Yes, so the method returns null and nothing prints.
            if (!YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatChoice)) return null;


            // 기본정보
            User user = Library.Users.SingleOrDefault(u => u.UserId == generalSecondResult.DoctorUserID);
            // As in MedicaidGeneralFirstResultFactory, SingleOrDefault throws on duplicate doctor
            // ids and an empty User stands in when none matches. The doctor name and id then come
            // from its defaults.
            if (user == null)
            {
                user = new User();
            }
            // The life style is a single code: 1, 2 and 3 each set one flag, and any other value
            // sets none. Every other treatment flag is true only for an exact YesOrNo.Yes. The
            // extra content gets a ": " prefix only when it is non-blank and is otherwise empty. A
            // blank opinion falls back to Literals.NoOpinion, and otherwise each Symbols.NewLine
            // is replaced with Html.NewLine for the HTML output.
            NutritionPrescription model = new NutritionPrescription
            {
                IsNutritionTreatLifeStyle1 = ("1".Equals(generalSecondResult.NutritionTreatLifeStyle)),
                IsNutritionTreatLifeStyle2 = ("2".Equals(generalSecondResult.NutritionTreatLifeStyle)),
                IsNutritionTreatLifeStyle3 = ("3".Equals(generalSecondResult.NutritionTreatLifeStyle)),

                IsNutritionTreatMilkYogurt = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatMilkYogurt),
                IsNutritionTreatBeanCurdFishMeat = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatBeanCurdFishMeat),
                IsNutritionTreatSalad = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatSalad),
                IsNutritionTreatSteamThanFry = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatSteamThanFry),
                IsNutritionTreatLeanMeat = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatLeanMeat),
                IsNutritionTreatNoSugarSnack = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatNoSugarSnack),
                IsNutritionTreatNoSalt = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatNoSalt),
                IsNutritionTreatEatBreakfast = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatEatBreakfast),
                IsNutritionTreatEatEqually = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatEatEqually),
                IsNutritionTreatNoEatOut = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatNoEatOut),
                IsNutritionTreatHypertension = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatHypertension),
                IsNutritionTreatDiabetes = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatDiabetes),
                IsNutritionTreatHeartDisease = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatHeartDisease),
                IsNutritionTreatDyslipidemia = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatDyslipidemia),
                IsNutritionTreatStroke = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatStroke),
                IsNutritionTreatVascularDisease = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatVascularDisease),
                IsNutritionTreatOsteoporosis = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatOsteoporosis),
                IsNutritionTreatOverWeight = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatOverWeight),
                IsNutritionTreatGout = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatGout),
                IsNutritionTreatEtc = YesOrNo.Yes.Equals(generalSecondResult.NutritionTreatEtc),
                NutritionTreatEtcContent = string.IsNullOrWhiteSpace(generalSecondResult.NutritionTreatEtcContent) ? string.Empty : ": " + generalSecondResult.NutritionTreatEtcContent,
                NutritionTreatEtcOpinionHtml = string.IsNullOrWhiteSpace(generalSecondResult.NutritionTreatEtcOpinion) ? Literals.NoOpinion : generalSecondResult.NutritionTreatEtcOpinion.Replace(Symbols.NewLine, Html.NewLine),

                NutritionPrescriptionDoctorName = user.Name,
                NutritionPrescriptionDoctorId = user.UserId,
            };


            return model;
        }
    }
}
