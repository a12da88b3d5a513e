/*
 * Converts checkup questionnaire records between the database model and the business model. It
 * also flattens the JSON answer text of those records into objects with named properties for
 * health screening and cancer screening output. The two mapping methods copy fields one to one and
 * cast the questionnaire type between an integer column and the QuestionnaireType enum. Each of
 * the three builder methods takes business-model records, parses the Questionnaire string with
 * JObject.Parse, and copies numbered ITEM keys into descriptively named properties, using an empty
 * string when an answer is missing. The general and lifestyle builders pick the first record of
 * each questionnaire type from a list and skip a whole section when its record is absent, while
 * the cancer builder works on one record. Every method is static, shares no state and builds a new
 * object on each call.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using static NorlaDor.Alromex.Checkup2.Business.Model.OrderJson;
using NorlaDor.Alromex.Checkup2.Common;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{ 
    /// <summary>
    /// Only stateless helpers live here and nothing is cached. The methods can be called in any
    /// order, and the builders need only business-model records, whichever way those were produced.
    /// </summary>
    public static class CheckupQuestionnaireFactory
    {
        /// <summary>
        /// Builds a business CheckupQuestionnaire from a database row by copying each of its ten
        /// fields. A null row gives null rather than throwing, so callers that map optional lookups
        /// must handle a null result.
        /// </summary>
        public static CheckupQuestionnaire GetBizModel(Database.Model.CheckupQuestionnaire checkupQuestionnaire)
        {
            if (checkupQuestionnaire == null)
            {
                return null;
            }
            // The integer column is cast straight to QuestionnaireType. C# enum casts do not check
            // that the value is defined, so an unknown number from the database becomes an unnamed
            // enum value rather than an error. Such a value then matches none of the type filters
            // in the builders below.
            return new CheckupQuestionnaire
            {
                ID = checkupQuestionnaire.ID,
                PatientNumber = checkupQuestionnaire.PatientNumber,
                CheckupID = checkupQuestionnaire.CheckupID,
                CheckupYear = checkupQuestionnaire.CheckupYear,
                CheckupDate = checkupQuestionnaire.CheckupDate,
                IsCompleted = checkupQuestionnaire.IsCompleted,
                QuestionnaireType = (QuestionnaireType)checkupQuestionnaire.QuestionnaireType,
                Questionnaire = checkupQuestionnaire.Questionnaire,
                CreatedDateTime = checkupQuestionnaire.CreatedDateTime,
                ModifiedDateTime = checkupQuestionnaire.ModifiedDateTime
            };
        }

        /// <summary>
        /// This is the inverse of GetBizModel: the same ten fields are copied back for persistence,
        /// and null in gives null out. The two member lists must stay in step, because a field
        /// added to only one direction is dropped on a round trip.
        /// </summary>
        public static Database.Model.CheckupQuestionnaire GetDataModel(CheckupQuestionnaire checkupQuestionnaire)
        {
            if (checkupQuestionnaire == null)
            {
                return null;
            }

            // QuestionnaireType is stored as its underlying integer. Renumbering or reordering the
            // enum members would change what is written here and how existing rows are read back
            // by GetBizModel.
            return new Database.Model.CheckupQuestionnaire
            {
                ID = checkupQuestionnaire.ID,
                PatientNumber = checkupQuestionnaire.PatientNumber,
                CheckupID = checkupQuestionnaire.CheckupID,
                CheckupYear = checkupQuestionnaire.CheckupYear,
                CheckupDate = checkupQuestionnaire.CheckupDate,
                IsCompleted = checkupQuestionnaire.IsCompleted,
                QuestionnaireType = (int)checkupQuestionnaire.QuestionnaireType,
                Questionnaire = checkupQuestionnaire.Questionnaire,
                CreatedDateTime = checkupQuestionnaire.CreatedDateTime,
                ModifiedDateTime = checkupQuestionnaire.ModifiedDateTime
            };
        }

        #region HealthScreeningQuestionnaire
        /// <summary>
        /// Blanks out a zero answer. The value is returned unchanged, and not trimmed, when it has
        /// non-space text other than a lone "0" after trimming; otherwise an empty string comes
        /// back, never null. For example, "2" gives "2", " 0 " gives "", and null or "   " gives
        /// "". "00" and "0.0" pass through as they are, because only the exact text "0" is matched.
        /// </summary>
        private static string GetNullIfZero(string value)
        {
            if (!string.IsNullOrWhiteSpace(value) && !"0".Equals(value.Trim()))
            {
                return value;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Flattens the general questionnaire (type G) and the elderly supplement (type O) of one
        /// checkup into a single object. Only the first record of each type in the list is used,
        /// and later duplicates are ignored. Each half is added only when its record exists: with
        /// neither present the result is empty, and with only O present the general keys are absent
        /// rather than blank. The list itself must not be null, since FirstOrDefault throws on a
        /// null source.
        /// </summary>
        public static dynamic GetQuestionnaireGeneral(List<CheckupQuestionnaire> checkupQuestionnaires)
        {
            var generalJson = new JObject();
            var generalQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.G);
            // Both records are parsed before anything is written. JObject.Parse throws on text
            // that is not a JSON object, and that aborts the whole method, including the part that
            // would come from the other record.
            var jGeneral = generalQuestionnaire == null ? null : JObject.Parse(generalQuestionnaire.Questionnaire);
            // The elderly supplement is looked up on its own, so either record may be present
            // without the other.
            var oldManQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.O);
            var jOldMan = oldManQuestionnaire == null ? null : JObject.Parse(oldManQuestionnaire.Questionnaire);
            // In this block, Value<string> returns null for a missing ITEM key and the ?? turns
            // that into "", so every listed property is present once the G record exists. The
            // JObject keeps properties in Add order, so the output follows these lines, not the
            // ITEM numbers. Add throws if a property name is added twice, so any new line needs a
            // fresh name.
            if (jGeneral != null)
            {
                // The problem items are not contiguous. ITEM12–17 cover the first six conditions,
                // ITEM106–108 the next three, and ITEM18 the Other answer, which is placed last in
                // the output.
                generalJson.Add("MedicalHistoryProblemStroke", jGeneral.Value<string>("ITEM12") ?? "");
                generalJson.Add("MedicalHistoryProblemHeartDisease", jGeneral.Value<string>("ITEM13") ?? "");
                generalJson.Add("MedicalHistoryProblemHypertension", jGeneral.Value<string>("ITEM14") ?? "");
                generalJson.Add("MedicalHistoryProblemDiabetic", jGeneral.Value<string>("ITEM15") ?? "");
                generalJson.Add("MedicalHistoryProblemDyslipidemia", jGeneral.Value<string>("ITEM16") ?? "");
                generalJson.Add("MedicalHistoryProblemPhthisis", jGeneral.Value<string>("ITEM17") ?? "");
                generalJson.Add("MedicalHistoryProblemDepression", jGeneral.Value<string>("ITEM106") ?? "");
                generalJson.Add("MedicalHistoryProblemEarlyPsychosis", jGeneral.Value<string>("ITEM107") ?? "");
                generalJson.Add("MedicalHistoryProblemHepatitisC", jGeneral.Value<string>("ITEM108") ?? "");
                generalJson.Add("MedicalHistoryProblemOther", jGeneral.Value<string>("ITEM18") ?? "");

                // The medication answers mirror the problem list one for one in the same layout:
                // ITEM19–24, then ITEM109–111, then ITEM25 for Other.
                generalJson.Add("MedicalHistoryMedicationProblemStroke", jGeneral.Value<string>("ITEM19") ?? "");
                generalJson.Add("MedicalHistoryMedicationHeartDisease", jGeneral.Value<string>("ITEM20") ?? "");
                generalJson.Add("MedicalHistoryMedicationHypertension", jGeneral.Value<string>("ITEM21") ?? "");
                generalJson.Add("MedicalHistoryMedicationDiabetic", jGeneral.Value<string>("ITEM22") ?? "");
                generalJson.Add("MedicalHistoryMedicationDyslipidemia", jGeneral.Value<string>("ITEM23") ?? "");
                generalJson.Add("MedicalHistoryMedicationPhthisis", jGeneral.Value<string>("ITEM24") ?? "");
                generalJson.Add("MedicalHistoryMedicationDepression", jGeneral.Value<string>("ITEM109") ?? "");
                generalJson.Add("MedicalHistoryMedicationEarlyPsychosis", jGeneral.Value<string>("ITEM110") ?? "");
                generalJson.Add("MedicalHistoryMedicationHepatitisC", jGeneral.Value<string>("ITEM111") ?? "");
                generalJson.Add("MedicalHistoryMedicationOther", jGeneral.Value<string>("ITEM25") ?? "");

                // Family history has only five answers, ITEM26–30, fewer than the problem and
                // medication lists above. Several of the conditions read there have no family
                // counterpart.
                generalJson.Add("FamilyHistoryStroke", jGeneral.Value<string>("ITEM26") ?? "");
                generalJson.Add("FamilyHistoryHeartDisease", jGeneral.Value<string>("ITEM27") ?? "");
                generalJson.Add("FamilyHistoryHypertension", jGeneral.Value<string>("ITEM28") ?? "");
                generalJson.Add("FamilyHistoryDiabetic", jGeneral.Value<string>("ITEM29") ?? "");
                generalJson.Add("FamilyHistoryOther", jGeneral.Value<string>("ITEM30") ?? "");

                generalJson.Add("HepatitisBTypeAntigenHolder", jGeneral.Value<string>("ITEM31") ?? "");

                // Conventional and electronic smoking use the same five-field pattern on
                // consecutive item ranges, ITEM32–36 and ITEM37–41. Each value passes through as
                // text with no conversion.
                generalJson.Add("SmokingExperience", jGeneral.Value<string>("ITEM32") ?? "");
                generalJson.Add("SmokingMaintain", jGeneral.Value<string>("ITEM33") ?? "");
                generalJson.Add("SmokingTotalYear", jGeneral.Value<string>("ITEM34") ?? "");
                generalJson.Add("SmokingOneDayAvg", jGeneral.Value<string>("ITEM35") ?? "");
                generalJson.Add("SmokingQuitYear", jGeneral.Value<string>("ITEM36") ?? "");

                generalJson.Add("ElectronicSmokingExperience", jGeneral.Value<string>("ITEM37") ?? "");
                generalJson.Add("ElectronicSmokingMaintain", jGeneral.Value<string>("ITEM38") ?? "");
                generalJson.Add("ElectronicSmokingTotalYear", jGeneral.Value<string>("ITEM39") ?? "");
                generalJson.Add("ElectronicSmokingOneDayAvg", jGeneral.Value<string>("ITEM40") ?? "");
                generalJson.Add("ElectronicSmokingQuitYear", jGeneral.Value<string>("ITEM41") ?? "");

                generalJson.Add("LiquidElectronicCigarettesExperience", jGeneral.Value<string>("ITEM42") ?? "");
                generalJson.Add("LiquidElectronicCigarettesExperienceRecentMonth", jGeneral.Value<string>("ITEM43") ?? "");

                // The drinking unit and count are copied as text. The amount fields below differ
                // in that each goes through GetNullIfZero.
                generalJson.Add("DrinkingCountUnit", jGeneral.Value<string>("ITEM44") ?? "");
                generalJson.Add("DrinkingCount", jGeneral.Value<string>("ITEM45") ?? "");
                // The forty amount fields, ITEM46–85, run beverage by beverage across five
                // beverages, and within each beverage by unit (Glass, Bottle, Can, cc). The
                // average amounts come first, then the maximum amounts: 5 × 4 × 2 = 40. A recorded
                // "0" becomes "", so a zero amount and an unanswered one look the same in the
                // output. For example, ITEM46 = "0" gives AverageSojuAmountGlass "", while ITEM47
                // = "1" gives AverageSojuAmountBottle "1".
                generalJson.Add("AverageSojuAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM46")) ?? "");
                generalJson.Add("AverageSojuAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM47")) ?? "");
                generalJson.Add("AverageSojuAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM48")) ?? "");
                generalJson.Add("AverageSojuAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM49")) ?? "");
                generalJson.Add("AverageBeerAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM50")) ?? "");
                generalJson.Add("AverageBeerAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM51")) ?? "");
                generalJson.Add("AverageBeerAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM52")) ?? "");
                generalJson.Add("AverageBeerAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM53")) ?? "");
                generalJson.Add("AverageLiquorAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM54")) ?? "");
                generalJson.Add("AverageLiquorAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM55")) ?? "");
                generalJson.Add("AverageLiquorAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM56")) ?? "");
                generalJson.Add("AverageLiquorAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM57")) ?? "");
                generalJson.Add("AverageMakgeolliAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM58")) ?? "");
                generalJson.Add("AverageMakgeolliAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM59")) ?? "");
                generalJson.Add("AverageMakgeolliAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM60")) ?? "");
                generalJson.Add("AverageMakgeolliAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM61")) ?? "");
                generalJson.Add("AverageWineAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM62")) ?? "");
                generalJson.Add("AverageWineAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM63")) ?? "");
                generalJson.Add("AverageWineAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM64")) ?? "");
                generalJson.Add("AverageWineAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM65")) ?? "");
                generalJson.Add("MaxSojuAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM66")) ?? "");
                generalJson.Add("MaxSojuAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM67")) ?? "");
                generalJson.Add("MaxSojuAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM68")) ?? "");
                generalJson.Add("MaxSojuAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM69")) ?? "");
                generalJson.Add("MaxBeerAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM70")) ?? "");
                generalJson.Add("MaxBeerAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM71")) ?? "");
                generalJson.Add("MaxBeerAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM72")) ?? "");
                generalJson.Add("MaxBeerAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM73")) ?? "");
                generalJson.Add("MaxLiquorAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM74")) ?? "");
                generalJson.Add("MaxLiquorAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM75")) ?? "");
                generalJson.Add("MaxLiquorAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM76")) ?? "");
                generalJson.Add("MaxLiquorAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM77")) ?? "");
                generalJson.Add("MaxMakgeolliAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM78")) ?? "");
                generalJson.Add("MaxMakgeolliAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM79")) ?? "");
                generalJson.Add("MaxMakgeolliAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM80")) ?? "");
                generalJson.Add("MaxMakgeolliAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM81")) ?? "");
                generalJson.Add("MaxWineAmountGlass", GetNullIfZero(jGeneral.Value<string>("ITEM82")) ?? "");
                generalJson.Add("MaxWineAmountBottle", GetNullIfZero(jGeneral.Value<string>("ITEM83")) ?? "");
                generalJson.Add("MaxWineAmountCan", GetNullIfZero(jGeneral.Value<string>("ITEM84")) ?? "");
                generalJson.Add("MaxWineAmountcc", GetNullIfZero(jGeneral.Value<string>("ITEM85")) ?? "");

                // The exercise answers ITEM86–92 pass "0" through unchanged, unlike the drink
                // amounts, so a zero count stays visible as "0". Weight training has only a count
                // per week, with no hour or minute fields.
                generalJson.Add("ExerciseHighCountPerWeek", jGeneral.Value<string>("ITEM86") ?? "");
                generalJson.Add("ExerciseHighHourPerDay", jGeneral.Value<string>("ITEM87") ?? "");
                generalJson.Add("ExerciseHighMinutePerDay", jGeneral.Value<string>("ITEM88") ?? "");
                generalJson.Add("ExerciseModerateCountPerWeek", jGeneral.Value<string>("ITEM89") ?? "");
                generalJson.Add("ExerciseModerateHourPerDay", jGeneral.Value<string>("ITEM90") ?? "");
                generalJson.Add("ExerciseModerateMinutePerDay", jGeneral.Value<string>("ITEM91") ?? "");
                generalJson.Add("ExerciseWeightCountPerWeek", jGeneral.Value<string>("ITEM92") ?? "");
            }
         
            // The elderly block reads from the type O record even though its keys carry on the
            // numbering of the general form (ITEM93–102). These keys are looked up only in
            // jOldMan. Its properties come after the general ones, or stand alone when there is no
            // G record.
            if (jOldMan != null)
            {
                generalJson.Add("ExtraElderInfluenzaImmunization", jOldMan.Value<string>("ITEM93") ?? "");
                generalJson.Add("ExtraElderPneumoniaImmunization", jOldMan.Value<string>("ITEM94") ?? "");
                generalJson.Add("ExtraElderDailyPerformMeal", jOldMan.Value<string>("ITEM95") ?? "");
                generalJson.Add("ExtraElderDailyPerformClothes", jOldMan.Value<string>("ITEM96") ?? "");
                generalJson.Add("ExtraElderDailyPerformToilet", jOldMan.Value<string>("ITEM97") ?? "");
                generalJson.Add("ExtraElderDailyPerformBath", jOldMan.Value<string>("ITEM98") ?? "");
                generalJson.Add("ExtraElderDailyPerformCook", jOldMan.Value<string>("ITEM99") ?? "");
                generalJson.Add("ExtraDailyPerformWalk", jOldMan.Value<string>("ITEM100") ?? "");
                generalJson.Add("ExtraElderFalling", jOldMan.Value<string>("ITEM101") ?? "");
                generalJson.Add("ExtraElderDysuria", jOldMan.Value<string>("ITEM102") ?? "");
            }

            // The object goes through ToObject<dynamic>() before it is returned.
            // GetQuestionnaireLifeStyle and GetQuestionnaireCancer instead return their JObject
            // directly as dynamic.
            return generalJson.ToObject<dynamic>();

        }

        /// <summary>
        /// Flattens up to eight lifestyle questionnaires (types C, F, V, S, D, E, N and W), plus
        /// optional opt-out flags, into one object. As in the general builder, only the first
        /// record of each type counts, and a section appears only when its record exists. ITEM
        /// numbers restart in each questionnaire; ITEM71, for example, is read from both the C and
        /// the N record. Each lookup must therefore use the parsed object of its own section.
        /// </summary>
        public static dynamic GetQuestionnaireLifeStyle(List<CheckupQuestionnaire> checkupQuestionnaires, LifeStyleDetails lifeStyleDetails)
        {
            var lifeStyleJson = new JObject();
            // All eight records are parsed before any property is written. Invalid JSON in any one
            // of them throws, and no partial object is returned.
            var fiftyMoreAssessmentCheetahQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.C);
            var jFiftyMoreAssessmentCheetah = fiftyMoreAssessmentCheetahQuestionnaire == null ? null : JObject.Parse(fiftyMoreAssessmentCheetahQuestionnaire.Questionnaire);
            var fiftyMoreAssessmentQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.F);
            var jFiftyMoreAssessment = fiftyMoreAssessmentQuestionnaire == null ? null : JObject.Parse(fiftyMoreAssessmentQuestionnaire.Questionnaire);
            var psychosisQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.V);
            var jPsychosis = psychosisQuestionnaire == null ? null : JObject.Parse(psychosisQuestionnaire.Questionnaire);
            var smokingQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.S);
            var jSmoking = smokingQuestionnaire == null ? null : JObject.Parse(smokingQuestionnaire.Questionnaire);
            var drinkingQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.D);
            var jDrinking = drinkingQuestionnaire == null ? null : JObject.Parse(drinkingQuestionnaire.Questionnaire);
            var activityQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.E);
            var jActivity = activityQuestionnaire == null ? null : JObject.Parse(activityQuestionnaire.Questionnaire);
            var dietQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.N);
            var jDiet = dietQuestionnaire == null ? null : JObject.Parse(dietQuestionnaire.Questionnaire);
            var weightLossQuestionnaire = checkupQuestionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.W);
            var jWeightLoss = weightLossQuestionnaire == null ? null : JObject.Parse(weightLossQuestionnaire.Questionnaire);

            // The C section copies fifteen answers, ITEM71–85, verbatim, with "" for any missing
            // key.
            if (jFiftyMoreAssessmentCheetah != null)
            {
                lifeStyleJson.Add("DontKnowDate", jFiftyMoreAssessmentCheetah.Value<string>("ITEM71") ?? "");
                lifeStyleJson.Add("CantFindThings", jFiftyMoreAssessmentCheetah.Value<string>("ITEM72") ?? "");
                lifeStyleJson.Add("QuestionRepetition", jFiftyMoreAssessmentCheetah.Value<string>("ITEM73") ?? "");
                lifeStyleJson.Add("ForgetAnAppointment", jFiftyMoreAssessmentCheetah.Value<string>("ITEM74") ?? "");
                lifeStyleJson.Add("DontBringAboutSomething", jFiftyMoreAssessmentCheetah.Value<string>("ITEM75") ?? "");

                lifeStyleJson.Add("BadWithNames", jFiftyMoreAssessmentCheetah.Value<string>("ITEM76") ?? "");
                lifeStyleJson.Add("QuestionRepetitionDoneUnderstand", jFiftyMoreAssessmentCheetah.Value<string>("ITEM77") ?? "");
                lifeStyleJson.Add("LoseYourWay", jFiftyMoreAssessmentCheetah.Value<string>("ITEM78") ?? "");
                lifeStyleJson.Add("LowCalculation", jFiftyMoreAssessmentCheetah.Value<string>("ITEM79") ?? "");
                lifeStyleJson.Add("ChangePersonality", jFiftyMoreAssessmentCheetah.Value<string>("ITEM80") ?? "");
                lifeStyleJson.Add("PoorAtTool", jFiftyMoreAssessmentCheetah.Value<string>("ITEM81") ?? "");
                lifeStyleJson.Add("BadAtOrganization", jFiftyMoreAssessmentCheetah.Value<string>("ITEM82") ?? "");
                lifeStyleJson.Add("GetDressedProperly", jFiftyMoreAssessmentCheetah.Value<string>("ITEM83") ?? "");
                lifeStyleJson.Add("UsePublicTransportation", jFiftyMoreAssessmentCheetah.Value<string>("ITEM84") ?? "");
                lifeStyleJson.Add("ChangeDirtyClothes", jFiftyMoreAssessmentCheetah.Value<string>("ITEM85") ?? "");
            }

            // The F section copies nine answers, ITEM58–66, in the same way.
            if (jFiftyMoreAssessment != null)
            {
                lifeStyleJson.Add("UnInteresting", jFiftyMoreAssessment.Value<string>("ITEM58") ?? "");
                lifeStyleJson.Add("Melancholy", jFiftyMoreAssessment.Value<string>("ITEM59") ?? "");
                lifeStyleJson.Add("Insomnia", jFiftyMoreAssessment.Value<string>("ITEM60") ?? "");
                lifeStyleJson.Add("Tired", jFiftyMoreAssessment.Value<string>("ITEM61") ?? "");
                lifeStyleJson.Add("Appetite", jFiftyMoreAssessment.Value<string>("ITEM62") ?? "");
                lifeStyleJson.Add("BadMan", jFiftyMoreAssessment.Value<string>("ITEM63") ?? "");
                lifeStyleJson.Add("BusyBrain", jFiftyMoreAssessment.Value<string>("ITEM64") ?? "");
                lifeStyleJson.Add("Restlessness", jFiftyMoreAssessment.Value<string>("ITEM65") ?? "");
                lifeStyleJson.Add("SelfInjury", jFiftyMoreAssessment.Value<string>("ITEM66") ?? "");
            }

            // The V section holds two parallel sets of fifteen. ITEM148–162 fill the properties
            // ending in Frequency, and ITEM163–177 fill those ending in Pain, so item n pairs with
            // item n+15 for the same statement. For example, FeelsBulliedFrequency comes from
            // ITEM150 and FeelsBulliedPain from ITEM165.
            if (jPsychosis != null)
            {
                lifeStyleJson.Add("HasHiddenMeaningFeelingFrequency", jPsychosis.Value<string>("ITEM148") ?? "");
                lifeStyleJson.Add("FeelsPeopleAreDeceptiveFrequency", jPsychosis.Value<string>("ITEM149") ?? "");
                lifeStyleJson.Add("FeelsBulliedFrequency", jPsychosis.Value<string>("ITEM150") ?? "");
                lifeStyleJson.Add("FeelsSurroundedByConspiracyFrequency", jPsychosis.Value<string>("ITEM151") ?? "");
                lifeStyleJson.Add("FeelsJudgedByAppearanceFrequency", jPsychosis.Value<string>("ITEM152") ?? "");
                lifeStyleJson.Add("FeelsInfluencedByElectronicsFrequency", jPsychosis.Value<string>("ITEM153") ?? "");
                lifeStyleJson.Add("FeelsThoughtsAreStolenFrequency", jPsychosis.Value<string>("ITEM154") ?? "");
                lifeStyleJson.Add("FeelsThoughtsAreNotOwnFrequency", jPsychosis.Value<string>("ITEM155") ?? "");
                lifeStyleJson.Add("FearsOthersCanHearThoughtsFrequency", jPsychosis.Value<string>("ITEM156") ?? "");
                lifeStyleJson.Add("ExperiencesEchoedThoughtsFrequency", jPsychosis.Value<string>("ITEM157") ?? "");
                lifeStyleJson.Add("FeelsControlledByForceFrequency", jPsychosis.Value<string>("ITEM158") ?? "");
                lifeStyleJson.Add("PerceivesDoppelgangersFrequency", jPsychosis.Value<string>("ITEM159") ?? "");
                lifeStyleJson.Add("HearsVoicesWhenAloneFrequency", jPsychosis.Value<string>("ITEM160") ?? "");
                lifeStyleJson.Add("HearsConversationsWhenAloneFrequency", jPsychosis.Value<string>("ITEM161") ?? "");
                lifeStyleJson.Add("SeesUnseenEntitiesFrequency", jPsychosis.Value<string>("ITEM162") ?? "");

                lifeStyleJson.Add("HasHiddenMeaningFeelingPain", jPsychosis.Value<string>("ITEM163") ?? "");
                lifeStyleJson.Add("FeelsPeopleAreDeceptivePain", jPsychosis.Value<string>("ITEM164") ?? "");
                lifeStyleJson.Add("FeelsBulliedPain", jPsychosis.Value<string>("ITEM165") ?? "");
                lifeStyleJson.Add("FeelsSurroundedByConspiracyPain", jPsychosis.Value<string>("ITEM166") ?? "");
                lifeStyleJson.Add("FeelsJudgedByAppearancePain", jPsychosis.Value<string>("ITEM167") ?? "");
                lifeStyleJson.Add("FeelsInfluencedByElectronicsPain", jPsychosis.Value<string>("ITEM168") ?? "");
                lifeStyleJson.Add("FeelsThoughtsAreStolenPain", jPsychosis.Value<string>("ITEM169") ?? "");
                lifeStyleJson.Add("FeelsThoughtsAreNotOwnPain", jPsychosis.Value<string>("ITEM170") ?? "");
                lifeStyleJson.Add("FearsOthersCanHearThoughtsPain", jPsychosis.Value<string>("ITEM171") ?? "");
                lifeStyleJson.Add("ExperiencesEchoedThoughtsPain", jPsychosis.Value<string>("ITEM172") ?? "");
                lifeStyleJson.Add("FeelsControlledByForcePain", jPsychosis.Value<string>("ITEM173") ?? "");
                lifeStyleJson.Add("PerceivesDoppelgangersPain", jPsychosis.Value<string>("ITEM174") ?? "");
                lifeStyleJson.Add("HearsVoicesWhenAlonePain", jPsychosis.Value<string>("ITEM175") ?? "");
                lifeStyleJson.Add("HearsConversationsWhenAlonePain", jPsychosis.Value<string>("ITEM176") ?? "");
                lifeStyleJson.Add("SeesUnseenEntitiesPain", jPsychosis.Value<string>("ITEM177") ?? "");
            }

            if (jSmoking != null)
            {
                // IsSmoking is written as a JSON boolean that is true only when ITEM12 is exactly
                // the string "3"; a missing key, "2" or " 3" all give false. When it is false, the
                // nine detail answers are left out entirely rather than blanked, so consumers must
                // test whether they are present. When it is true, SmokingEvaluation repeats ITEM12
                // and is always "3".
                var isSmokingEvaluation = jSmoking.Value<string>("ITEM12") == "3";
                lifeStyleJson.Add("IsSmoking", isSmokingEvaluation);
                if (isSmokingEvaluation)
                {
                    lifeStyleJson.Add("NoSmokingPlan", jSmoking.Value<string>("ITEM4") ?? "");
                    lifeStyleJson.Add("AssureNoSmoking", jSmoking.Value<string>("ITEM5") ?? "");
                    lifeStyleJson.Add("FirstMorningSmoking", jSmoking.Value<string>("ITEM6") ?? "");
                    lifeStyleJson.Add("UnbearableNoSmoking", jSmoking.Value<string>("ITEM7") ?? "");
                    lifeStyleJson.Add("FavoriteSmoking", jSmoking.Value<string>("ITEM8") ?? "");
                    lifeStyleJson.Add("SmokingCount", jSmoking.Value<string>("ITEM9") ?? "");
                    lifeStyleJson.Add("ConcentrateSmoking", jSmoking.Value<string>("ITEM10") ?? "");
                    lifeStyleJson.Add("SickSmoking", jSmoking.Value<string>("ITEM11") ?? "");
                    lifeStyleJson.Add("SmokingEvaluation", jSmoking.Value<string>("ITEM12") ?? "");
                }
            }

            if (jDrinking != null)
            {
                // This test is inverted compared with smoking: IsDrinking is true unless ITEM27 is
                // exactly "1". A missing ITEM27 gives null, which is not equal to "1". So a D
                // record without that answer counts as drinking, and all eleven detail fields,
                // ITEM16–26, are written, blank where absent.
                var isDrinkingEvaluation = jDrinking.Value<string>("ITEM27") != "1";
                lifeStyleJson.Add("IsDrinking", isDrinkingEvaluation);
                if (isDrinkingEvaluation)
                {
                    // ITEM27, which chose the branch, is not written to the output; only ITEM16–26
                    // are copied, and only in the drinking branch.
                    lifeStyleJson.Add("DrinkingTimes", jDrinking.Value<string>("ITEM16") ?? "");
                    lifeStyleJson.Add("DrinkingSojuQuantity", jDrinking.Value<string>("ITEM17") ?? "");
                    lifeStyleJson.Add("DrinkingEtcQuantity", jDrinking.Value<string>("ITEM18") ?? "");
                    lifeStyleJson.Add("DrinkingTimesOver6Glasses", jDrinking.Value<string>("ITEM19") ?? "");
                    lifeStyleJson.Add("UncontrolledDrinking", jDrinking.Value<string>("ITEM20") ?? "");
                    lifeStyleJson.Add("DrinkingAffectLiving", jDrinking.Value<string>("ITEM21") ?? "");
                    lifeStyleJson.Add("MorningDrinking", jDrinking.Value<string>("ITEM22") ?? "");
                    lifeStyleJson.Add("RegretDrinking", jDrinking.Value<string>("ITEM23") ?? "");
                    lifeStyleJson.Add("DisrememberDrinking", jDrinking.Value<string>("ITEM24") ?? "");
                    lifeStyleJson.Add("HurtDrinking", jDrinking.Value<string>("ITEM25") ?? "");
                    lifeStyleJson.Add("StopDrinking", jDrinking.Value<string>("ITEM26") ?? "");
                }
            }

            // The E section copies ITEM30–59 in order, thirty answers in all, as text, with no
            // checks on the hour or minute values.
            if (jActivity != null)
            {
                lifeStyleJson.Add("WorkingHighExercise", jActivity.Value<string>("ITEM30") ?? "");
                lifeStyleJson.Add("WorkingHighExercisePerWeek", jActivity.Value<string>("ITEM31") ?? "");
                lifeStyleJson.Add("WorkingHighExerciseHourPerDay", jActivity.Value<string>("ITEM32") ?? "");
                lifeStyleJson.Add("WorkingHighExerciseMinutePerDay", jActivity.Value<string>("ITEM33") ?? "");
                lifeStyleJson.Add("WorkingModerateExercise", jActivity.Value<string>("ITEM34") ?? "");
                lifeStyleJson.Add("WorkingModerateExercisePerWeek", jActivity.Value<string>("ITEM35") ?? "");
                lifeStyleJson.Add("WorkingModerateExerciseHourPerDay", jActivity.Value<string>("ITEM36") ?? "");
                lifeStyleJson.Add("WorkingModerateExerciseMinutePerDay", jActivity.Value<string>("ITEM37") ?? "");
                lifeStyleJson.Add("MovePlaceWalkBike", jActivity.Value<string>("ITEM38") ?? "");
                lifeStyleJson.Add("MovePlaceWalkBikePerWeek", jActivity.Value<string>("ITEM39") ?? "");
                lifeStyleJson.Add("MovePlaceWalkBikeHourPerDay", jActivity.Value<string>("ITEM40") ?? "");
                lifeStyleJson.Add("MovePlaceWalkBikeMinutePerDay", jActivity.Value<string>("ITEM41") ?? "");
                lifeStyleJson.Add("MovePlaceHighExercise", jActivity.Value<string>("ITEM42") ?? "");
                lifeStyleJson.Add("MovePlaceHighExercisePerWeek", jActivity.Value<string>("ITEM43") ?? "");
                lifeStyleJson.Add("MovePlaceHighExerciseHourPerDay", jActivity.Value<string>("ITEM44") ?? "");
                lifeStyleJson.Add("MovePlaceHighExerciseMinutePerDay", jActivity.Value<string>("ITEM45") ?? "");
                lifeStyleJson.Add("MovePlaceModerateExercise", jActivity.Value<string>("ITEM46") ?? "");
                lifeStyleJson.Add("MovePlaceModerateExercisePerWeek", jActivity.Value<string>("ITEM47") ?? "");
                lifeStyleJson.Add("MovePlaceModerateExerciseHourPerDay", jActivity.Value<string>("ITEM48") ?? "");
                lifeStyleJson.Add("MovePlaceModerateExerciseMinutePerDay", jActivity.Value<string>("ITEM49") ?? "");
                lifeStyleJson.Add("LieHourPerDay", jActivity.Value<string>("ITEM50") ?? "");
                lifeStyleJson.Add("LieMinutePerDay", jActivity.Value<string>("ITEM51") ?? "");
                lifeStyleJson.Add("ExerciseWeight", jActivity.Value<string>("ITEM52") ?? "");
                lifeStyleJson.Add("HeartProblemExercise", jActivity.Value<string>("ITEM53") ?? "");
                lifeStyleJson.Add("HeartacheExercise", jActivity.Value<string>("ITEM54") ?? "");
                lifeStyleJson.Add("HeartacheWithoutExercise", jActivity.Value<string>("ITEM55") ?? "");
                lifeStyleJson.Add("LoseBalance", jActivity.Value<string>("ITEM56") ?? "");
                lifeStyleJson.Add("BornProblem", jActivity.Value<string>("ITEM57") ?? "");
                lifeStyleJson.Add("PrescriptionForBloodPressure", jActivity.Value<string>("ITEM58") ?? "");
                lifeStyleJson.Add("ReasonForNoExercise", jActivity.Value<string>("ITEM59") ?? "");
            }

            // The N section copies twenty answers: eleven eating-habit answers (ITEM65–75), then
            // nine properties starting with Nutrition (ITEM76–84).
            if (jDiet != null)
            {
                lifeStyleJson.Add("DrinkDairy", jDiet.Value<string>("ITEM65") ?? "");
                lifeStyleJson.Add("EatMeatFishProtein", jDiet.Value<string>("ITEM66") ?? "");
                lifeStyleJson.Add("EatVegetable", jDiet.Value<string>("ITEM67") ?? "");
                lifeStyleJson.Add("EatFruit", jDiet.Value<string>("ITEM68") ?? "");
                lifeStyleJson.Add("EatFriedFoodTimes", jDiet.Value<string>("ITEM69") ?? "");
                lifeStyleJson.Add("EatHighCholesterolTimes", jDiet.Value<string>("ITEM70") ?? "");
                lifeStyleJson.Add("EatSnack", jDiet.Value<string>("ITEM71") ?? "");
                lifeStyleJson.Add("EatSaltyFood", jDiet.Value<string>("ITEM72") ?? "");
                lifeStyleJson.Add("RegularMeal", jDiet.Value<string>("ITEM73") ?? "");
                lifeStyleJson.Add("EatFoodType", jDiet.Value<string>("ITEM74") ?? "");
                lifeStyleJson.Add("EatOutTimes", jDiet.Value<string>("ITEM75") ?? "");
                lifeStyleJson.Add("NutritionEvaluation", jDiet.Value<string>("ITEM76") ?? "");
                lifeStyleJson.Add("NutritionDairy", jDiet.Value<string>("ITEM77") ?? "");
                lifeStyleJson.Add("NutritionProtein", jDiet.Value<string>("ITEM78") ?? "");
                lifeStyleJson.Add("NutritionVegetable", jDiet.Value<string>("ITEM79") ?? "");
                lifeStyleJson.Add("NutritionFat", jDiet.Value<string>("ITEM80") ?? "");
                lifeStyleJson.Add("NutritionSugar", jDiet.Value<string>("ITEM81") ?? "");
                lifeStyleJson.Add("NutritionSalt", jDiet.Value<string>("ITEM82") ?? "");
                lifeStyleJson.Add("NutritionBreakfast", jDiet.Value<string>("ITEM83") ?? "");
                lifeStyleJson.Add("NutritionEvenly", jDiet.Value<string>("ITEM84") ?? "");
            }

            // The W section copies three answers, ITEM87–89.
            if (jWeightLoss != null)
            {
                lifeStyleJson.Add("GainWeightOver10kg", jWeightLoss.Value<string>("ITEM87") ?? "");
                lifeStyleJson.Add("WeightLossNumberOfAttempts", jWeightLoss.Value<string>("ITEM88") ?? "");
                lifeStyleJson.Add("InterestedInMaintainingWeight", jWeightLoss.Value<string>("ITEM89") ?? "");
            }

            // Each Except flag is the negation of its LifeStyleDetails boolean: Exercise true
            // gives ExceptExercise false, and Exercise false gives true. A null details object
            // leaves out all three flags rather than defaulting them. The flags are added even
            // when no questionnaire record is present.
            if (lifeStyleDetails != null)
            {
                lifeStyleJson.Add("ExceptExercise", !lifeStyleDetails.Exercise);
                lifeStyleJson.Add("ExceptNutrition", !lifeStyleDetails.Nutrition);
                lifeStyleJson.Add("ExceptObesity", !lifeStyleDetails.Obesity);
            }

            // With no matching records and null details, this is an empty JObject.
            return lifeStyleJson;
        }
        #endregion

        #region NationalCancerScreeningQuestionnaire

        /// <summary>
        /// Flattens one national cancer screening questionnaire record. It returns null when the
        /// record is null or its Questionnaire text is null or empty; any other text must parse as
        /// a JSON object, or JObject.Parse throws. Unlike the other builders, every property is
        /// written unconditionally, so the output always has the same set of keys, with "" for
        /// missing items.
        /// </summary>
        public static dynamic GetQuestionnaireCancer(CheckupQuestionnaire checkupQuestionnaire, int checkupYear, bool isWomanCancer)
        {
            if (checkupQuestionnaire == null)
            {
                return null;
            }
            // Only null and "" are screened here. A string of spaces goes on to JObject.Parse.
            if (string.IsNullOrEmpty(checkupQuestionnaire.Questionnaire))
            {
                return null;
            }
            var cancerJson = new JObject();
            // The parsed answers are only read. The result is a separate JObject built up key by
            // key.
            JObject jCancer = JObject.Parse(checkupQuestionnaire.Questionnaire);

            // The general symptom questions are ITEM12–15.
            cancerJson.Add("AnyProblemInBody", jCancer.Value<string>("ITEM12") ?? "");
            cancerJson.Add("Symptom", jCancer.Value<string>("ITEM13") ?? "");
            cancerJson.Add("LosingWeightWithoutParticularReason", jCancer.Value<string>("ITEM14") ?? "");
            cancerJson.Add("LosingWeight", jCancer.Value<string>("ITEM15") ?? "");

            // History comes in blocks of six per cancer type: a summary answer followed by self,
            // parent, brother, sister and children. The blocks run from ITEM16–21 for stomach to
            // ITEM46–51 for lung. The Etc block has seven entries, because ITEM52 holds the name
            // of the other cancer before its six answers, ITEM53–58.
            cancerJson.Add("MedicalHistoryStomachCancer", jCancer.Value<string>("ITEM16") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyStomachCancer", jCancer.Value<string>("ITEM17") ?? "");
            cancerJson.Add("MedicalHistoryParentStomachCancer", jCancer.Value<string>("ITEM18") ?? "");
            cancerJson.Add("MedicalHistoryBrotherStomachCancer", jCancer.Value<string>("ITEM19") ?? "");
            cancerJson.Add("MedicalHistorySisterStomachCancer", jCancer.Value<string>("ITEM20") ?? "");
            cancerJson.Add("MedicalHistoryChildrenStomachCancer", jCancer.Value<string>("ITEM21") ?? "");

            cancerJson.Add("MedicalHistoryBreastCancer", jCancer.Value<string>("ITEM22") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyBreastCancer", jCancer.Value<string>("ITEM23") ?? "");
            cancerJson.Add("MedicalHistoryParentBreastCancer", jCancer.Value<string>("ITEM24") ?? "");
            cancerJson.Add("MedicalHistoryBrotherBreastCancer", jCancer.Value<string>("ITEM25") ?? "");
            cancerJson.Add("MedicalHistorySisterBreastCancer", jCancer.Value<string>("ITEM26") ?? "");
            cancerJson.Add("MedicalHistoryChildrenBreastCancer", jCancer.Value<string>("ITEM27") ?? "");

            cancerJson.Add("MedicalHistoryColonCancer", jCancer.Value<string>("ITEM28") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyColonCancer", jCancer.Value<string>("ITEM29") ?? "");
            cancerJson.Add("MedicalHistoryParentColonCancer", jCancer.Value<string>("ITEM30") ?? "");
            cancerJson.Add("MedicalHistoryBrotherColonCancer", jCancer.Value<string>("ITEM31") ?? "");
            cancerJson.Add("MedicalHistorySisterColonCancer", jCancer.Value<string>("ITEM32") ?? "");
            cancerJson.Add("MedicalHistoryChildrenColonCancer", jCancer.Value<string>("ITEM33") ?? "");

            cancerJson.Add("MedicalHistoryCervicalCancer", jCancer.Value<string>("ITEM34") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyCervicalCancer", jCancer.Value<string>("ITEM35") ?? "");
            cancerJson.Add("MedicalHistoryParentCervicalCancer", jCancer.Value<string>("ITEM36") ?? "");
            cancerJson.Add("MedicalHistoryBrotherCervicalCancer", jCancer.Value<string>("ITEM37") ?? "");
            cancerJson.Add("MedicalHistorySisterCervicalCancer", jCancer.Value<string>("ITEM38") ?? "");
            cancerJson.Add("MedicalHistoryChildrenCervicalCancer", jCancer.Value<string>("ITEM39") ?? "");

            cancerJson.Add("MedicalHistoryLiverCancer", jCancer.Value<string>("ITEM40") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyLiverCancer", jCancer.Value<string>("ITEM41") ?? "");
            cancerJson.Add("MedicalHistoryParentLiverCancer", jCancer.Value<string>("ITEM42") ?? "");
            cancerJson.Add("MedicalHistoryBrotherLiverCancer", jCancer.Value<string>("ITEM43") ?? "");
            cancerJson.Add("MedicalHistorySisterLiverCancer", jCancer.Value<string>("ITEM44") ?? "");
            cancerJson.Add("MedicalHistoryChildrenLiverCancer", jCancer.Value<string>("ITEM45") ?? "");

            cancerJson.Add("MedicalHistoryLungCancer", jCancer.Value<string>("ITEM46") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyLungCancer", jCancer.Value<string>("ITEM47") ?? "");
            cancerJson.Add("MedicalHistoryParentLungCancer", jCancer.Value<string>("ITEM48") ?? "");
            cancerJson.Add("MedicalHistoryBrotherLungCancer", jCancer.Value<string>("ITEM49") ?? "");
            cancerJson.Add("MedicalHistorySisterLungCancer", jCancer.Value<string>("ITEM50") ?? "");
            cancerJson.Add("MedicalHistoryChildrenLungCancer", jCancer.Value<string>("ITEM51") ?? "");

            cancerJson.Add("MedicalHistoryEtcCancerName", jCancer.Value<string>("ITEM52") ?? "");
            cancerJson.Add("MedicalHistoryEtcCancer", jCancer.Value<string>("ITEM53") ?? "");
            cancerJson.Add("MedicalHistoryPersonallyEtcCancer", jCancer.Value<string>("ITEM54") ?? "");
            cancerJson.Add("MedicalHistoryParentEtcCancer", jCancer.Value<string>("ITEM55") ?? "");
            cancerJson.Add("MedicalHistoryBrotherEtcCancer", jCancer.Value<string>("ITEM56") ?? "");
            cancerJson.Add("MedicalHistorySisterEtcCancer", jCancer.Value<string>("ITEM57") ?? "");
            cancerJson.Add("MedicalHistoryChildrenEtcCancer", jCancer.Value<string>("ITEM58") ?? "");

            // Previous examinations are ITEM59–67, one key per test.
            cancerJson.Add("ExamHistoryStomachCancerUpperGastointestinography", jCancer.Value<string>("ITEM59") ?? "");
            cancerJson.Add("ExamHistoryStomachCancerGastroscope", jCancer.Value<string>("ITEM60") ?? "");
            cancerJson.Add("ExamHistoryBreastCancerMammography", jCancer.Value<string>("ITEM61") ?? "");
            cancerJson.Add("ExamHistoryColonCancerStoolGuaiacTest", jCancer.Value<string>("ITEM62") ?? "");
            // Here ?? binds tighter than ?:, so the expression reads (checkupYear < cutoff) ?
            // (ITEM63 ?? "") : "". A checkupYear one below the cutoff copies ITEM63. The cutoff
            // year and any later year still produce the property, but always as "", whatever the
            // record holds.
            cancerJson.Add("ExamHistoryColonCancerDoubleContrastBariumEnema", checkupYear < 2023 ? jCancer.Value<string>("ITEM63") ?? "" : "");
            cancerJson.Add("ExamHistoryColonCancerColonoscopy", jCancer.Value<string>("ITEM64") ?? "");
            cancerJson.Add("ExamHistoryCervicalCancerCervialPapSmear", jCancer.Value<string>("ITEM65") ?? "");
            cancerJson.Add("ExamHistoryLungCancerChestCT", jCancer.Value<string>("ITEM66") ?? "");
            cancerJson.Add("ExamHistoryLiverCancerLiverUltrasonography", jCancer.Value<string>("ITEM67") ?? "");

            // Disease history is grouped by organ, each group a summary answer, then specific
            // conditions, then an Etc entry. Gastrointestinal is ITEM68–73, anorectal ITEM74–79,
            // liver ITEM80–85 and lung ITEM86–92.
            cancerJson.Add("GastrointestinalDisease", jCancer.Value<string>("ITEM68") ?? "");
            cancerJson.Add("StomachUlcer", jCancer.Value<string>("ITEM69") ?? "");
            cancerJson.Add("AtrophicGastritis", jCancer.Value<string>("ITEM70") ?? "");
            cancerJson.Add("IntestinalMetaplasia", jCancer.Value<string>("ITEM71") ?? "");
            cancerJson.Add("GastricPolyp", jCancer.Value<string>("ITEM72") ?? "");
            cancerJson.Add("GastrointestinalEtc", jCancer.Value<string>("ITEM73") ?? "");

            cancerJson.Add("AnorectalDisease", jCancer.Value<string>("ITEM74") ?? "");
            cancerJson.Add("ColonPolyp", jCancer.Value<string>("ITEM75") ?? "");
            cancerJson.Add("UlcerativeColitis", jCancer.Value<string>("ITEM76") ?? "");
            cancerJson.Add("CrohnDisease", jCancer.Value<string>("ITEM77") ?? "");
            cancerJson.Add("Haemorrhoids", jCancer.Value<string>("ITEM78") ?? "");
            cancerJson.Add("AnorectalEtc", jCancer.Value<string>("ITEM79") ?? "");

            cancerJson.Add("LiverDisease", jCancer.Value<string>("ITEM80") ?? "");
            cancerJson.Add("HepatitisBCarrier", jCancer.Value<string>("ITEM81") ?? "");
            cancerJson.Add("ChronicHepatitisB", jCancer.Value<string>("ITEM82") ?? "");
            cancerJson.Add("ChronicHepatitisC", jCancer.Value<string>("ITEM83") ?? "");
            cancerJson.Add("Hepatocirrhosis", jCancer.Value<string>("ITEM84") ?? "");
            cancerJson.Add("LiverEtc", jCancer.Value<string>("ITEM85") ?? "");

            cancerJson.Add("LungDisease", jCancer.Value<string>("ITEM86") ?? "");
            cancerJson.Add("ChronicObstructivePulmonaryDisease", jCancer.Value<string>("ITEM87") ?? "");
            cancerJson.Add("Tuberculosis", jCancer.Value<string>("ITEM88") ?? "");
            cancerJson.Add("PulmonaryNodule", jCancer.Value<string>("ITEM89") ?? "");
            cancerJson.Add("InterstitialLungDisease", jCancer.Value<string>("ITEM90") ?? "");
            cancerJson.Add("Pneumoconiosis", jCancer.Value<string>("ITEM91") ?? "");
            cancerJson.Add("LungEtc", jCancer.Value<string>("ITEM92") ?? "");

            // The menstrual and reproductive answers, ITEM93–101, are copied for every record
            // whatever isWomanCancer is. That flag only decides the ExceptWomanCancer value below.
            cancerJson.Add("MensesBegin", jCancer.Value<string>("ITEM93") ?? "");
            cancerJson.Add("MensesBeginAge", jCancer.Value<string>("ITEM94") ?? "");
            cancerJson.Add("CurrentMensesStatus", jCancer.Value<string>("ITEM95") ?? "");
            cancerJson.Add("MenopauseAge", jCancer.Value<string>("ITEM96") ?? "");
            cancerJson.Add("HormoneMedicineForMenopause", jCancer.Value<string>("ITEM97") ?? "");
            cancerJson.Add("ChildbirthCount", jCancer.Value<string>("ITEM98") ?? "");
            cancerJson.Add("BreastFeeding", jCancer.Value<string>("ITEM99") ?? "");
            cancerJson.Add("BreastBenignTumor", jCancer.Value<string>("ITEM100") ?? "");
            cancerJson.Add("Contraceptive", jCancer.Value<string>("ITEM101") ?? "");

            // This is written as the strings "Y" and "N", not a boolean: isWomanCancer true gives
            // "N", and false gives "Y". Of the two extra parameters, checkupYear affects only the
            // barium enema field and isWomanCancer only this one.
            cancerJson.Add("ExceptWomanCancer", isWomanCancer ? "N" : "Y");

            return cancerJson;
        }
        #endregion
    }
}
