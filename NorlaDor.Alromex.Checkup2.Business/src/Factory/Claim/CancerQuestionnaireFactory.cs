/*
 * Turns one checkup and its cancer questionnaire into a single flat claim record for the cancer
 * questionnaire file. Patient identity and contact details, the notice reception type and the
 * address come from the checkup. The answers come from the questionnaire. Some answers are copied
 * as they are, and others are passed through the ClaimFactoryUtil helpers before being set. The
 * telephone and mobile numbers are each split into three parts by calling the GlobalUtil helpers
 * with positions 1, 2 and 3. Some fields are blanked depending on the patient's gender or the
 * checkup year.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Claim
{
    /// <summary>
    /// 암설문정보 청구 데이터 생성
    /// </summary>
    public static class CancerQuestionnaireFactory
    {
        /// <summary>
        /// 암설문 청구 데이터 생성
        /// </summary>
        /// <param name="checkup">수검정보</param>
        /// <param name="cancerQuestionnaire">암설문정보</param>
        /// <returns>청구 데이터</returns>
        public static Model.ClaimModel.CancerQuestionnaire GetCancerQuestionnaireClaimModel(Model.Checkup checkup, CancerQuestionnaire cancerQuestionnaire)
        {
            // A missing questionnaire yields null instead of an empty claim record, so callers
            // must check the result before writing it out. This is the only guard in the method.
            // The checkup argument and its nested objects are not checked here and must already be
            // populated.
            if (cancerQuestionnaire == null)
                return null;

            // The record uses the fixed file type "4". Every Symbols.Dash is stripped from the
            // registration number. ToString("D") writes the notice enum's numeric value: a value
            // of 2 gives "2", while 0 gives an empty string instead of "0". Each cancer's main
            // answer is copied raw, but its personally, parent, sibling and children flags go
            // through GetReverseClaimValueIncludeEmpty. The barium enema answer is kept for a
            // CheckupYear of 2022 and emptied for 2023 or later. The nine menstrual, childbirth
            // and contraceptive fields keep their answers only when Gender is 성별.여 and are empty
            // otherwise.
            return new Model.ClaimModel.CancerQuestionnaire
            {
                ClaimFileType = "4",
                BusinessYear = checkup.CheckupYear.ToString(),
                ResidentRegistrationNumber = checkup.Patient.ResidentRegistrationNumber.Replace(Symbols.Dash, string.Empty),
                CardNumber = checkup.Patient.CardNumber,
                Telephone1 = GlobalUtil.GetSplitTelephone(checkup.Patient.Telephone, 1),
                Telephone2 = GlobalUtil.GetSplitTelephone(checkup.Patient.Telephone, 2),
                Telephone3 = GlobalUtil.GetSplitTelephone(checkup.Patient.Telephone, 3),
                Mobile1 = GlobalUtil.GetSplitMobile(checkup.Patient.Mobile, 1),
                Mobile2 = GlobalUtil.GetSplitMobile(checkup.Patient.Mobile, 2),
                Mobile3 = GlobalUtil.GetSplitMobile(checkup.Patient.Mobile, 3),
                Email = checkup.Patient.Email,
                NoticeReceptionType = checkup.NoticeReceptionType.ToString("D") != "0" ? checkup.NoticeReceptionType.ToString("D") : string.Empty,
                AnyProblemInBody = ClaimFactoryUtil.GetClaimValue(cancerQuestionnaire.AnyProblemInBody),
                Symptom = cancerQuestionnaire.Symptom,
                LosingWeightWithoutParticularReason = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.LosingWeightWithoutParticularReason),
                LosingWeight = cancerQuestionnaire.LosingWeight,
                MedicalHistoryStomachCancer = cancerQuestionnaire.MedicalHistoryStomachCancer,
                MedicalHistoryPersonallyStomachCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyStomachCancer),
                MedicalHistoryParentStomachCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentStomachCancer),
                MedicalHistoryBrotherStomachCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherStomachCancer),
                MedicalHistorySisterStomachCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterStomachCancer),
                MedicalHistoryChildrenStomachCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenStomachCancer),
                MedicalHistoryBreastCancer = cancerQuestionnaire.MedicalHistoryBreastCancer,
                MedicalHistoryPersonallyBreastCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyBreastCancer),
                MedicalHistoryParentBreastCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentBreastCancer),
                MedicalHistoryBrotherBreastCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherBreastCancer),
                MedicalHistorySisterBreastCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterBreastCancer),
                MedicalHistoryChildrenBreastCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenBreastCancer),
                MedicalHistoryColonCancer = cancerQuestionnaire.MedicalHistoryColonCancer,
                MedicalHistoryPersonallyColonCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyColonCancer),
                MedicalHistoryParentColonCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentColonCancer),
                MedicalHistoryBrotherColonCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherColonCancer),
                MedicalHistorySisterColonCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterColonCancer),
                MedicalHistoryChildrenColonCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenColonCancer),
                MedicalHistoryCervicalCancer = cancerQuestionnaire.MedicalHistoryCervicalCancer,
                MedicalHistoryPersonallyCervicalCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyCervicalCancer),
                MedicalHistoryParentCervicalCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentCervicalCancer),
                MedicalHistoryBrotherCervicalCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherCervicalCancer),
                MedicalHistorySisterCervicalCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterCervicalCancer),
                MedicalHistoryChildrenCervicalCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenCervicalCancer),
                MedicalHistoryLiverCancer = cancerQuestionnaire.MedicalHistoryLiverCancer,
                MedicalHistoryPersonallyLiverCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyLiverCancer),
                MedicalHistoryParentLiverCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentLiverCancer),
                MedicalHistoryBrotherLiverCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherLiverCancer),
                MedicalHistorySisterLiverCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterLiverCancer),
                MedicalHistoryChildrenLiverCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenLiverCancer),
                MedicalHistoryLungCancer = cancerQuestionnaire.MedicalHistoryLungCancer,
                MedicalHistoryPersonallyLungCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyLungCancer),
                MedicalHistoryParentLungCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentLungCancer),
                MedicalHistoryBrotherLungCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherLungCancer),
                MedicalHistorySisterLungCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterLungCancer),
                MedicalHistoryChildrenLungCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenLungCancer),
                MedicalHistoryEtcCancerName = cancerQuestionnaire.MedicalHistoryEtcCancerName,
                MedicalHistoryEtcCancer = cancerQuestionnaire.MedicalHistoryEtcCancer,
                MedicalHistoryPersonallyEtcCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryPersonallyEtcCancer),
                MedicalHistoryParentEtcCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryParentEtcCancer),
                MedicalHistoryBrotherEtcCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryBrotherEtcCancer),
                MedicalHistorySisterEtcCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistorySisterEtcCancer),
                MedicalHistoryChildrenEtcCancer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.MedicalHistoryChildrenEtcCancer),
                ExamHistoryStomachCancerUpperGastointestinography = cancerQuestionnaire.ExamHistoryStomachCancerUpperGastointestinography,
                ExamHistoryStomachCancerGastroscope = cancerQuestionnaire.ExamHistoryStomachCancerGastroscope,
                ExamHistoryBreastCancerMammography = cancerQuestionnaire.ExamHistoryBreastCancerMammography,
                ExamHistoryColonCancerStoolGuaiacTest = cancerQuestionnaire.ExamHistoryColonCancerStoolGuaiacTest,
                ExamHistoryColonCancerDoubleContrastBariumEnema = checkup.CheckupYear >= 2023 ? "" : cancerQuestionnaire.ExamHistoryColonCancerDoubleContrastBariumEnema,
                ExamHistoryColonCancerColonoscopy = cancerQuestionnaire.ExamHistoryColonCancerColonoscopy,
                ExamHistoryCervicalCancerCervialPapSmear = cancerQuestionnaire.ExamHistoryCervicalCancerCervialPapSmear,
                ExamHistoryLungCancerChestCT = cancerQuestionnaire.ExamHistoryLungCancerChestCT,
                ExamHistoryLiverCancerLiverUltrasonography = cancerQuestionnaire.ExamHistoryLiverCancerLiverUltrasonography,
                GastrointestinalDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.GastrointestinalDisease),
                StomachUlcer = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.StomachUlcer),
                AtrophicGastritis = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.AtrophicGastritis),
                IntestinalMetaplasia = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.IntestinalMetaplasia),
                GastricPolyp = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.GastricPolyp),
                GastrointestinalEtc = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.GastrointestinalEtc),
                AnorectalDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.AnorectalDisease),
                ColonPolyp = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.ColonPolyp),
                UlcerativeColitis = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.UlcerativeColitis),
                CrohnDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.CrohnDisease),
                Haemorrhoids = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.Haemorrhoids),
                AnorectalEtc = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.AnorectalEtc),
                LiverDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.LiverDisease),
                HepatitisBCarrier = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.HepatitisBCarrier),
                ChronicHepatitisB = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.ChronicHepatitisB),
                ChronicHepatitisC = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.ChronicHepatitisC),
                Hepatocirrhosis = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.Hepatocirrhosis),
                LiverEtc = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.LiverEtc),
                LungDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.LungDisease),
                ChronicObstructivePulmonaryDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.ChronicObstructivePulmonaryDisease),
                Tuberculosis = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.Tuberculosis),
                PulmonaryNodule = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.PulmonaryNodule),
                InterstitialLungDisease = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.InterstitialLungDisease),
                Pneumoconiosis = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.Pneumoconiosis),
                LungEtc = ClaimFactoryUtil.GetReverseClaimValueIncludeEmpty(cancerQuestionnaire.LungEtc),
                MensesBegin = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.MensesBegin : string.Empty,
                MensesBeginAge = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.MensesBeginAge : string.Empty,
                CurrentMensesStatus = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.CurrentMensesStatus : string.Empty,
                MenopauseAge = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.MenopauseAge : string.Empty,
                HormoneMedicineForMenopause = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.HormoneMedicineForMenopause : string.Empty,
                ChildbirthCount = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.ChildbirthCount : string.Empty,
                BreastFeeding = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.BreastFeeding : string.Empty,
                BreastBenignTumor = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.BreastBenignTumor : string.Empty,
                Contraceptive = checkup.Patient.Gender == 성별.여 ? cancerQuestionnaire.Contraceptive : string.Empty,
                PostNumber = checkup.AddressJson.ZipNo,
                Address = checkup.AddressJson.RoadAddrPart1,
                DetailAddress = checkup.AddressJson.AddrDetail,

                Space = string.Empty,
                End = Literals.EndString
            };
        }
    }
}
