/*
 * Turns a checkup's second-stage general exam result into the print model for a smoking cessation
 * referral, returning null whenever the form should not be printed. GetBizModel follows the same
 * gate order as the drinking referral factory (checkup, detail, print item, result JSON, then the
 * SmokeTreatChoice flag) and reads the same GeneralSecond record, so both forms can come from one
 * stored result. After the gates it deserializes the JSON, finds the doctor in Library.Users and
 * maps each answer into SmokingPrescription fields.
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
    /// 금연치료의뢰서 인쇄데이터 팩토리
    /// </summary>
    public static class SmokingPrescriptionFactory
    {
        /// <summary>
        /// 금연치료의뢰서 인쇄용 데이터모델 리턴
        /// </summary>
        /// <param name="checkup">검진 모델</param>
        public static SmokingPrescription GetBizModel(Checkup checkup)
        {
            // A null checkup yields null, which callers read as no form.
            if (checkup == null)
            {
                return null;
            }

            // Skipped unless the exam is both recorded for the checkup and chosen among its print
            // items.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.GeneralSecond))
            {
                return null;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.GeneralSecond))
            {
                return null;
            }

            // 금연치료의뢰서
            var resultString = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond.Equals(c.CategoryDetailType))?.Results;
            // The first GeneralSecond result is used; a missing record or blank JSON ends with
            // null.
            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            // Malformed JSON makes Json.NET throw; it is not caught here.
            var generalSecondResults = JsonConvert.DeserializeObject<GeneralSecond>(resultString);

            // Only an exact YesOrNo.Yes smoking treatment choice produces a form, regardless of
            // the drinking choice held in the same record.
            if (!YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatChoice))
            {
                return null;
            }

            // More than one user with the id makes SingleOrDefault throw; when none is found, an
            // empty User is used instead.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecondResults.DoctorUserID) ?? new User();

            // Coded answers are split into one boolean per code: smoking status "1"–"2", nicotine
            // dependence "1"–"3" and quit plan "1"–"5". Plan "4" sets only
            // IsSmokeTreatNonSmokePlan4, and an unlisted code leaves every box unchecked. Other
            // flags are true only on exact Yes. Both free-text other fields get a ": " prefix only
            // when non-blank, and the opinion turns newlines into HTML breaks or becomes
            // Literals.NoOpinion.
            var result = new SmokingPrescription
            {
                IsSmokeTreatSmokeStatus1 = "1".Equals(generalSecondResults.SmokeTreatSmokeStatus),
                IsSmokeTreatSmokeStatus2 = "2".Equals(generalSecondResults.SmokeTreatSmokeStatus),
                IsSmokeTreatNicotineDependence1 = "1".Equals(generalSecondResults.SmokeTreatNicotineDependence),
                IsSmokeTreatNicotineDependence2 = "2".Equals(generalSecondResults.SmokeTreatNicotineDependence),
                IsSmokeTreatNicotineDependence3 = "3".Equals(generalSecondResults.SmokeTreatNicotineDependence),
                IsSmokeTreatNonSmokePlan1 = "1".Equals(generalSecondResults.SmokeTreatNonSmokePlan),
                IsSmokeTreatNonSmokePlan2 = "2".Equals(generalSecondResults.SmokeTreatNonSmokePlan),
                IsSmokeTreatNonSmokePlan3 = "3".Equals(generalSecondResults.SmokeTreatNonSmokePlan),
                IsSmokeTreatNonSmokePlan4 = "4".Equals(generalSecondResults.SmokeTreatNonSmokePlan),
                IsSmokeTreatNonSmokePlan5 = "5".Equals(generalSecondResults.SmokeTreatNonSmokePlan),
                IsSmokeTreatCounselEducation = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatCounselEducation),
                IsSmokeTreatDrug = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatDrug),
                IsSmokeTreatDrugNicotine = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatDrugNicotine),
                IsSmokeTreatDrugBupropion = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatDrugBupropion),
                IsSmokeTreatDrugVarenicline = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatDrugVarenicline),
                IsSmokeTreatNhisProgramLink = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatNhisProgramLink),
                IsSmokeTreatNonSmokeService = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatNonSmokeService),
                IsSmokeTreatEtc = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatEtc),
                SmokeTreatEtcContent = string.IsNullOrWhiteSpace(generalSecondResults.SmokeTreatEtcContent) ? string.Empty : ": " + generalSecondResults.SmokeTreatEtcContent,
                IsSmokeTreatEnoughWater = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatEnoughWater),
                IsSmokeTreatGumCandySnack = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatGumCandySnack),
                IsSmokeTreatBathShower = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatBathShower),
                IsSmokeTreatRelaxMeditation = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatRelaxMeditation),
                IsSmokeTreatWalkMotive = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatWalkMotive),
                IsSmokeTreatEtc1 = YesOrNo.Yes.Equals(generalSecondResults.SmokeTreatEtc1),
                SmokeTreatEtcContent1 = string.IsNullOrWhiteSpace(generalSecondResults.SmokeTreatEtcContent1) ? string.Empty : ": " + generalSecondResults.SmokeTreatEtcContent1,
                SmokeTreatEtcOpinionHtml = string.IsNullOrWhiteSpace(generalSecondResults.SmokeTreatEtcOpinion) ? Literals.NoOpinion : generalSecondResults.SmokeTreatEtcOpinion.Replace(Symbols.NewLine, Html.NewLine),
                SmokingPrescriptionDoctorName = doctor.Name,
                SmokingPrescriptionDoctorId = doctor.UserId,
            };

            return result;
        }
    }
}
