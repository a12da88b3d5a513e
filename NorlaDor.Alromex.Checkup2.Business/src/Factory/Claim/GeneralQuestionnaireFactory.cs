/*
 * Turns a checkup and its general-questionnaire result into one flat claim record of the
 * general-questionnaire type. A single static method takes the data in one pass. The patient's
 * contact details, the business year and the postal address come from the checkup. The answers
 * come from the questionnaire. Most answer groups go through one of three ClaimFactoryUtil
 * converters, one per group, and the rest are copied unchanged. No state is kept between calls, so
 * calls can come in any order.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Claim
{
    /// <summary>
    /// 일반문진 청구 모델 생성 팩토리
    /// </summary>
    public static class GeneralQuestionnaireFactory
    {
        /// <summary>
        /// 일반문진 청구 모델 생성 팩토리
        /// </summary>
        /// <param name="checkup">건진</param>
        /// <param name="generalQuestionnaire">일반문진</param>
        /// <returns>일반문진 청구 모델</returns>
        public static Model.ClaimModel.GeneralQuestionnaire GetGeneralQuestionnaireClaimModel(Checkup checkup, Model.CheckupResults.GeneralQuestionnaire generalQuestionnaire)
        {
            // A checkup with no general questionnaire produces no claim record at all, rather than
            // a record with blank answers. Callers must therefore treat null as "nothing to file"
            // and not as an error. The check comes before any use of the checkup, so in this case
            // a missing patient or address is never reached.
            if (generalQuestionnaire == null)
                return null;

            // The checkup, its Patient, its AddressJson and the resident registration number must
            // all be non-null, or building the record throws. Dashes are stripped from that
            // number, so "AAA-BBB" becomes "AAABBB". Telephone and mobile are each passed three
            // times with part index 1, 2 and 3. NoticeReceptionType is written as its numeric
            // value, so 2 gives "2" and 0 gives an empty field. History answers use the 0-negative
            // converter and elder items use the 2-negative converter. Smoking, drinking and
            // exercise values are copied as they are. Space is empty, and End comes from
            // Literals.EndString.
            return new Model.ClaimModel.GeneralQuestionnaire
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
                MedicalHistoryProblemStroke = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemStroke),
                MedicalHistoryProblemHeartDisease = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemHeartDisease),
                MedicalHistoryProblemHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemHypertension),
                MedicalHistoryProblemDiabetic = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemDiabetic),
                MedicalHistoryProblemDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemDyslipidemia),
                MedicalHistoryProblemPhthisis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemPhthisis),
                MedicalHistoryProblemDepression = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemDepression),
                MedicalHistoryProblemEarlyPsychosis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemEarlyPsychosis),
                MedicalHistoryProblemHepatitisC = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemHepatitisC),
                MedicalHistoryProblemOther = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryProblemOther),
                MedicalHistoryMedicationProblemStroke = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationProblemStroke),
                MedicalHistoryMedicationHeartDisease = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationHeartDisease),
                MedicalHistoryMedicationHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationHypertension),
                MedicalHistoryMedicationDiabetic = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationDiabetic),
                MedicalHistoryMedicationDyslipidemia = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationDyslipidemia),
                MedicalHistoryMedicationPhthisis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationPhthisis),
                MedicalHistoryMedicationDepression = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationDepression),
                MedicalHistoryMedicationEarlyPsychosis = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationEarlyPsychosis),
                MedicalHistoryMedicationHepatitisC = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationHepatitisC),
                MedicalHistoryMedicationOther = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.MedicalHistoryMedicationOther),
                FamilyHistoryStroke = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.FamilyHistoryStroke),
                FamilyHistoryHeartDisease = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.FamilyHistoryHeartDisease),
                FamilyHistoryHypertension = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.FamilyHistoryHypertension),
                FamilyHistoryDiabetic = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.FamilyHistoryDiabetic),
                FamilyHistoryOther = ClaimFactoryUtil.GetClaimValueFor0Negative(generalQuestionnaire.FamilyHistoryOther),
                HepatitisBTypeAntigenHolder = generalQuestionnaire.HepatitisBTypeAntigenHolder,
                SmokingExperience = generalQuestionnaire.SmokingExperience,
                SmokingMaintain = generalQuestionnaire.SmokingMaintain,
                SmokingTotalYear = generalQuestionnaire.SmokingTotalYear,
                SmokingOneDayAvg = generalQuestionnaire.SmokingOneDayAvg,
                SmokingQuitYear = generalQuestionnaire.SmokingQuitYear,
                ElectronicSmokingExperience = generalQuestionnaire.ElectronicSmokingExperience,
                ElectronicSmokingMaintain = generalQuestionnaire.ElectronicSmokingMaintain,
                ElectronicSmokingTotalYear = generalQuestionnaire.ElectronicSmokingTotalYear,
                ElectronicSmokingOneDayAvg = generalQuestionnaire.ElectronicSmokingOneDayAvg,
                ElectronicSmokingQuitYear = generalQuestionnaire.ElectronicSmokingQuitYear,
                LiquidElectronicCigarettesExperience = ClaimFactoryUtil.GetClaimValue(generalQuestionnaire.LiquidElectronicCigarettesExperience),
                LiquidElectronicCigarettesExperienceRecentMonth = generalQuestionnaire.LiquidElectronicCigarettesExperienceRecentMonth,
                DrinkingCountUnit = generalQuestionnaire.DrinkingCountUnit,
                DrinkingCount = generalQuestionnaire.DrinkingCount,
                AverageSojuAmountGlass = generalQuestionnaire.AverageSojuAmountGlass,
                AverageSojuAmountBottle = generalQuestionnaire.AverageSojuAmountBottle,
                AverageSojuAmountCan = generalQuestionnaire.AverageSojuAmountCan,
                AverageSojuAmountcc = generalQuestionnaire.AverageSojuAmountcc,
                AverageBeerAmountGlass = generalQuestionnaire.AverageBeerAmountGlass,
                AverageBeerAmountBottle = generalQuestionnaire.AverageBeerAmountBottle,
                AverageBeerAmountCan = generalQuestionnaire.AverageBeerAmountCan,
                AverageBeerAmountcc = generalQuestionnaire.AverageBeerAmountcc,
                AverageLiquorAmountGlass = generalQuestionnaire.AverageLiquorAmountGlass,
                AverageLiquorAmountBottle = generalQuestionnaire.AverageLiquorAmountBottle,
                AverageLiquorAmountCan = generalQuestionnaire.AverageLiquorAmountCan,
                AverageLiquorAmountcc = generalQuestionnaire.AverageLiquorAmountcc,
                AverageMakgeolliAmountGlass = generalQuestionnaire.AverageMakgeolliAmountGlass,
                AverageMakgeolliAmountBottle = generalQuestionnaire.AverageMakgeolliAmountBottle,
                AverageMakgeolliAmountCan = generalQuestionnaire.AverageMakgeolliAmountCan,
                AverageMakgeolliAmountcc = generalQuestionnaire.AverageMakgeolliAmountcc,
                AverageWineAmountGlass = generalQuestionnaire.AverageWineAmountGlass,
                AverageWineAmountBottle = generalQuestionnaire.AverageWineAmountBottle,
                AverageWineAmountCan = generalQuestionnaire.AverageWineAmountCan,
                AverageWineAmountcc = generalQuestionnaire.AverageWineAmountcc,
                MaxSojuAmountGlass = generalQuestionnaire.MaxSojuAmountGlass,
                MaxSojuAmountBottle = generalQuestionnaire.MaxSojuAmountBottle,
                MaxSojuAmountCan = generalQuestionnaire.MaxSojuAmountCan,
                MaxSojuAmountcc = generalQuestionnaire.MaxSojuAmountcc,
                MaxBeerAmountGlass = generalQuestionnaire.MaxBeerAmountGlass,
                MaxBeerAmountBottle = generalQuestionnaire.MaxBeerAmountBottle,
                MaxBeerAmountCan = generalQuestionnaire.MaxBeerAmountCan,
                MaxBeerAmountcc = generalQuestionnaire.MaxBeerAmountcc,
                MaxLiquorAmountGlass = generalQuestionnaire.MaxLiquorAmountGlass,
                MaxLiquorAmountBottle = generalQuestionnaire.MaxLiquorAmountBottle,
                MaxLiquorAmountCan = generalQuestionnaire.MaxLiquorAmountCan,
                MaxLiquorAmountcc = generalQuestionnaire.MaxLiquorAmountcc,
                MaxMakgeolliAmountGlass = generalQuestionnaire.MaxMakgeolliAmountGlass,
                MaxMakgeolliAmountBottle = generalQuestionnaire.MaxMakgeolliAmountBottle,
                MaxMakgeolliAmountCan = generalQuestionnaire.MaxMakgeolliAmountCan,
                MaxMakgeolliAmountcc = generalQuestionnaire.MaxMakgeolliAmountcc,
                MaxWineAmountGlass = generalQuestionnaire.MaxWineAmountGlass,
                MaxWineAmountBottle = generalQuestionnaire.MaxWineAmountBottle,
                MaxWineAmountCan = generalQuestionnaire.MaxWineAmountCan,
                MaxWineAmountcc = generalQuestionnaire.MaxWineAmountcc,
                ExerciseHighCountPerWeek = generalQuestionnaire.ExerciseHighCountPerWeek,
                ExerciseHighHourPerDay = generalQuestionnaire.ExerciseHighHourPerDay,
                ExerciseHighMinutePerDay = generalQuestionnaire.ExerciseHighMinutePerDay,
                ExerciseModerateCountPerWeek = generalQuestionnaire.ExerciseModerateCountPerWeek,
                ExerciseModerateHourPerDay = generalQuestionnaire.ExerciseModerateHourPerDay,
                ExerciseModerateMinutePerDay = generalQuestionnaire.ExerciseModerateMinutePerDay,
                ExerciseWeightCountPerWeek = generalQuestionnaire.ExerciseWeightCountPerWeek,
                ExtraElderInfluenzaImmunization = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderInfluenzaImmunization),
                ExtraElderPneumoniaImmunization = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderPneumoniaImmunization),
                ExtraElderDailyPerformMeal = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderDailyPerformMeal),
                ExtraElderDailyPerformClothes = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderDailyPerformClothes),
                ExtraElderDailyPerformToilet = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderDailyPerformToilet),
                ExtraElderDailyPerformBath = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderDailyPerformBath),
                ExtraElderDailyPerformCook = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderDailyPerformCook),
                ExtraDailyPerformWalk = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraDailyPerformWalk),
                ExtraElderFalling = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderFalling),
                ExtraElderDysuria = ClaimFactoryUtil.GetClaimValueFor2NegativeExceptEmpty(generalQuestionnaire.ExtraElderDysuria),
                PostNumber = checkup.AddressJson.ZipNo,
                Address = checkup.AddressJson.RoadAddrPart1,
                DetailAddress = checkup.AddressJson.AddrDetail,
                Space = string.Empty,
                End = Literals.EndString
            };
        }
    }
}
