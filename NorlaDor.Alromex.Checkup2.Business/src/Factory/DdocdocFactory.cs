/*
 * Turns submitted form JSON, where each answer sits under a key of the form "ITEMn", into the
 * QuestionnaireGeneral, QuestionnaireLifeStyle and QuestionnaireCancer models. Each public method
 * builds one model in a single object initializer, mapping fixed keys to string properties, and
 * turns a missing key into "". Boolean arguments or flags on DdocdocCheckedQuestionnaire choose
 * which sections are filled, and every section left out is set to "". The class keeps no mutable
 * state: the drink-amount fields share the GetNullIfZero helper, and the cancer mapping uses the
 * WomanCancerItems key list. The methods do not depend on each other, so they can be called in any
 * order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// The methods take the JSON objects as they are and never modify them. Each call returns a new
    /// model instance. The exact key numbers matter: moving a property to a different "ITEMn" key
    /// changes which answer shows up in that field, and nothing here checks that the keys match the
    /// form.
    /// </summary>
    public static class DdocdocFactory
    {
        #region Method - Copy

        /// <summary>
        /// Null 또는 0 이면 "" 으로 변경
        /// </summary>
        /// <param name="value">값</param>
        /// <returns></returns>
        private static string GetNullIfZero(string value)
        {
            // Null, empty and whitespace-only input all become "". Otherwise the value is trimmed
            // only for the comparison, so " 0 " becomes "" while " 2" comes back unchanged with
            // its leading space. Any other text, including "00" or "0.0", is passed through as is,
            // because the check is an exact string match on "0" and does not parse a number. This
            // method never returns null.
            return !string.IsNullOrWhiteSpace(value) 
                ? ("0".Equals(value.Trim()) ? "" : value) 
                : "";
        }

        /// <summary>
        /// Lists the nine keys ITEM93 to ITEM101 that GetDdocdocCancerQuestionnaire reads into the
        /// women's-cancer fields, MensesBegin through Contraceptive. ExceptWomanCancer depends on
        /// this list. If a key is added to or removed from that section, this array has to change
        /// too, or the Y/N flag will check a different set of answers than the ones being mapped.
        /// </summary>
        private static readonly string[] WomanCancerItems = new string[]
        {
            "ITEM93",
            "ITEM94",
            "ITEM95",
            "ITEM96",
            "ITEM97",
            "ITEM98",
            "ITEM99",
            "ITEM100",
            "ITEM101"
        };
        #endregion

        #region Method -> GetDdocdocGeneralQuestionnaire : 도뇨맥박 1차 JObject -> QuestionnaireGeneral
        /// <summary>
        /// 도뇨맥박 1차 JObject -> QuestionnaireGeneral
        /// </summary>
        /// <param name="jObject">폼 JSON</param>
        /// <param name="isGeneral">문진 본문 출력여부</param>
        /// <param name="isElderly">어르신 문진 본문 출력여부</param>
        /// <returns></returns>
        public static QuestionnaireGeneral GetDdocdocGeneralQuestionnaire(JObject jObject, 
            // 출력 여부값
            bool isGeneral, 
            bool isElderly)
        {
            // isGeneral gates every field from ITEM12 to ITEM92, plus ITEM106 to ITEM111.
            // isElderly gates ITEM93 to ITEM102. A field whose flag is false is set to "" without
            // reading the object, so when both flags are false the JObject is never touched. Only
            // the drink-amount fields, ITEM46 to ITEM85, go through GetNullIfZero. For example,
            // "0" in ITEM46 gives an empty AverageSojuAmountGlass, while "0" in ITEM45 stays "0"
            // in DrinkingCount. Within the history groups the keys are not in order: depression,
            // early psychosis and hepatitis C use ITEM106 to ITEM111, which sit between the
            // tuberculosis and "other" keys.
            return new QuestionnaireGeneral
            {
                #region 기본 검진정보
                // 기본 검진정보 - 뇌졸중
                MedicalHistoryProblemStroke = !isGeneral ? "" :
                    jObject.Value<string>("ITEM12") ?? "",
                MedicalHistoryProblemHeartDisease = !isGeneral ? "" :
                    jObject.Value<string>("ITEM13") ?? "",
                MedicalHistoryProblemHypertension = !isGeneral ? "" :
                    jObject.Value<string>("ITEM14") ?? "",
                MedicalHistoryProblemDiabetic = !isGeneral ? "" :
                    jObject.Value<string>("ITEM15") ?? "",
                MedicalHistoryProblemDyslipidemia = !isGeneral ? "" :
                    jObject.Value<string>("ITEM16") ?? "",
                MedicalHistoryProblemPhthisis = !isGeneral ? "" :
                    jObject.Value<string>("ITEM17") ?? "",
                MedicalHistoryProblemDepression = !isGeneral ? "" :
                    jObject.Value<string>("ITEM106") ?? "",
                MedicalHistoryProblemEarlyPsychosis = !isGeneral ? "" :
                    jObject.Value<string>("ITEM107") ?? "",
                MedicalHistoryProblemHepatitisC = !isGeneral ? "" :
                    jObject.Value<string>("ITEM108") ?? "",
                MedicalHistoryProblemOther = !isGeneral ? "" :
                    jObject.Value<string>("ITEM18") ?? "",

                // 기본 검진정보 - 투약받은 병력
                MedicalHistoryMedicationProblemStroke = !isGeneral ? "" :
                    jObject.Value<string>("ITEM19") ?? "",
                MedicalHistoryMedicationHeartDisease = !isGeneral ? "" :
                    jObject.Value<string>("ITEM20") ?? "",
                MedicalHistoryMedicationHypertension = !isGeneral ? "" :
                    jObject.Value<string>("ITEM21") ?? "",
                MedicalHistoryMedicationDiabetic = !isGeneral ? "" :
                    jObject.Value<string>("ITEM22") ?? "",
                MedicalHistoryMedicationDyslipidemia = !isGeneral ? "" :
                    jObject.Value<string>("ITEM23") ?? "",
                MedicalHistoryMedicationPhthisis = !isGeneral ? "" :
                    jObject.Value<string>("ITEM24") ?? "",
                MedicalHistoryMedicationDepression = !isGeneral ? "" :
                    jObject.Value<string>("ITEM109") ?? "",
                MedicalHistoryMedicationEarlyPsychosis = !isGeneral ? "" :
                    jObject.Value<string>("ITEM110") ?? "",
                MedicalHistoryMedicationHepatitisC = !isGeneral ? "" :
                    jObject.Value<string>("ITEM111") ?? "",
                MedicalHistoryMedicationOther = !isGeneral ? "" :
                    jObject.Value<string>("ITEM25") ?? "",

                // 기본 검진정보 - 가족력
                FamilyHistoryStroke = !isGeneral ? "" :
                    jObject.Value<string>("ITEM26") ?? "",
                FamilyHistoryHeartDisease = !isGeneral ? "" :
                    jObject.Value<string>("ITEM27") ?? "",
                FamilyHistoryHypertension = !isGeneral ? "" :
                    jObject.Value<string>("ITEM28") ?? "",
                FamilyHistoryDiabetic = !isGeneral ? "" :
                    jObject.Value<string>("ITEM29") ?? "",
                FamilyHistoryOther = !isGeneral ? "" :
                    jObject.Value<string>("ITEM30") ?? "",

                // 기본 검진정보 - B형간염 항원보유자 점검 결과
                HepatitisBTypeAntigenHolder = !isGeneral ? "" :
                    jObject.Value<string>("ITEM31") ?? "",
                #endregion

                #region 기본 문진
                // 기본 문진 - 흡연
                SmokingExperience = !isGeneral ? "" :
                    jObject.Value<string>("ITEM32") ?? "",
                SmokingMaintain = !isGeneral ? "" :
                    jObject.Value<string>("ITEM33") ?? "",
                SmokingTotalYear = !isGeneral ? "" :
                    jObject.Value<string>("ITEM34") ?? "",
                SmokingOneDayAvg = !isGeneral ? "" :
                    jObject.Value<string>("ITEM35") ?? "",
                SmokingQuitYear = !isGeneral ? "" :
                    jObject.Value<string>("ITEM36") ?? "",

                // 기본 문진 - 전자담배
                ElectronicSmokingExperience = !isGeneral ? "" :
                    jObject.Value<string>("ITEM37") ?? "",
                ElectronicSmokingMaintain = !isGeneral ? "" :
                    jObject.Value<string>("ITEM38") ?? "",
                ElectronicSmokingTotalYear = !isGeneral ? "" :
                    jObject.Value<string>("ITEM39") ?? "",
                ElectronicSmokingOneDayAvg = !isGeneral ? "" :
                    jObject.Value<string>("ITEM40") ?? "",
                ElectronicSmokingQuitYear = !isGeneral ? "" :
                    jObject.Value<string>("ITEM41") ?? "",

                // 기본 문진 - 전자담배(액상형)
                LiquidElectronicCigarettesExperience = !isGeneral ? "" :
                    jObject.Value<string>("ITEM42") ?? "",
                LiquidElectronicCigarettesExperienceRecentMonth = !isGeneral ? "" :
                    jObject.Value<string>("ITEM43") ?? "",

                // 기본 문진 - 음주
                DrinkingCountUnit = !isGeneral ? "" :
                    jObject.Value<string>("ITEM44") ?? "",
                DrinkingCount = !isGeneral ? "" :
                    jObject.Value<string>("ITEM45") ?? "",
                AverageSojuAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM46")) ?? "",
                AverageSojuAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM47")) ?? "",
                AverageSojuAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM48")) ?? "",
                AverageSojuAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM49")) ?? "",
                AverageBeerAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM50")) ?? "",
                AverageBeerAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM51")) ?? "",
                AverageBeerAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM52")) ?? "",
                AverageBeerAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM53")) ?? "",
                AverageLiquorAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM54")) ?? "",
                AverageLiquorAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM55")) ?? "",
                AverageLiquorAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM56")) ?? "",
                AverageLiquorAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM57")) ?? "",
                AverageMakgeolliAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM58")) ?? "",
                AverageMakgeolliAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM59")) ?? "",
                AverageMakgeolliAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM60")) ?? "",
                AverageMakgeolliAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM61")) ?? "",
                AverageWineAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM62")) ?? "",
                AverageWineAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM63")) ?? "",
                AverageWineAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM64")) ?? "",
                AverageWineAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM65")) ?? "",
                MaxSojuAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM66")) ?? "",
                MaxSojuAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM67")) ?? "",
                MaxSojuAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM68")) ?? "",
                MaxSojuAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM69")) ?? "",
                MaxBeerAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM70")) ?? "",
                MaxBeerAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM71")) ?? "",
                MaxBeerAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM72")) ?? "",
                MaxBeerAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM73")) ?? "",
                MaxLiquorAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM74")) ?? "",
                MaxLiquorAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM75")) ?? "",
                MaxLiquorAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM76")) ?? "",
                MaxLiquorAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM77")) ?? "",
                MaxMakgeolliAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM78")) ?? "",
                MaxMakgeolliAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM79")) ?? "",
                MaxMakgeolliAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM80")) ?? "",
                MaxMakgeolliAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM81")) ?? "",
                MaxWineAmountGlass = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM82")) ?? "",
                MaxWineAmountBottle = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM83")) ?? "",
                MaxWineAmountCan = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM84")) ?? "",
                MaxWineAmountcc = !isGeneral ? "" :
                    GetNullIfZero(jObject.Value<string>("ITEM85")) ?? "",

                // 기본 문진 - 신체활동
                ExerciseHighCountPerWeek = !isGeneral ? "" :
                    jObject.Value<string>("ITEM86") ?? "",
                ExerciseHighHourPerDay = !isGeneral ? "" :
                    jObject.Value<string>("ITEM87") ?? "",
                ExerciseHighMinutePerDay = !isGeneral ? "" :
                    jObject.Value<string>("ITEM88") ?? "",
                ExerciseModerateCountPerWeek = !isGeneral ? "" :
                    jObject.Value<string>("ITEM89") ?? "",
                ExerciseModerateHourPerDay = !isGeneral ? "" :
                    jObject.Value<string>("ITEM90") ?? "",
                ExerciseModerateMinutePerDay = !isGeneral ? "" :
                    jObject.Value<string>("ITEM91") ?? "",
                ExerciseWeightCountPerWeek = !isGeneral ? "" :
                    jObject.Value<string>("ITEM92") ?? "",

                // 기본 문진 - 어르신추가(노인)
                ExtraElderInfluenzaImmunization = !isElderly ? "" :
                    jObject.Value<string>("ITEM93") ?? "",
                ExtraElderPneumoniaImmunization = !isElderly ? "" :
                    jObject.Value<string>("ITEM94") ?? "",
                ExtraElderDailyPerformMeal = !isElderly ? "" :
                    jObject.Value<string>("ITEM95") ?? "",
                ExtraElderDailyPerformClothes = !isElderly ? "" :
                    jObject.Value<string>("ITEM96") ?? "",
                ExtraElderDailyPerformToilet = !isElderly ? "" :
                    jObject.Value<string>("ITEM97") ?? "",
                ExtraElderDailyPerformBath = !isElderly ? "" :
                    jObject.Value<string>("ITEM98") ?? "",
                ExtraElderDailyPerformCook = !isElderly ? "" :
                    jObject.Value<string>("ITEM99") ?? "",
                ExtraDailyPerformWalk = !isElderly ? "" :
                    jObject.Value<string>("ITEM100") ?? "",
                ExtraElderFalling = !isElderly ? "" :
                    jObject.Value<string>("ITEM101") ?? "",
                ExtraElderDysuria = !isElderly ? "" :
                    jObject.Value<string>("ITEM102") ?? "",
                #endregion
            };
        } 
        #endregion

        #region Method -> GetDdocdocGeneralSecond : 도뉴맥박 2차 JObject -> QuestionnaireLifeStyle
        /// <summary>
        /// 도뉴맥박 2차 JObject -> QuestionnaireLifeStyle
        /// </summary>
        /// <param name="generalFirst">도뉴맥박 1차 제출값</param>
        /// <param name="generalSecond">도뉴맥박 2차 제출값</param>
        /// <param name="checkedQuestionnaire">도뉴맥박 2차 파라미터값</param>
        /// <returns></returns>
        public static QuestionnaireLifeStyle GetDdocdocGeneralSecond(JObject generalFirst,
                                                                     JObject generalSecond,
                                                                     DdocdocCheckedQuestionnaire checkedQuestionnaire)
        {
            // Smoking
            var smokingEvaluationValue = generalSecond.Value<string>("ITEM12");
            // Picks the smoking evaluation from three sources in order. First comes ITEM12 of the
            // second-round object if it is non-empty. Next comes Constants.Literals.CurrentSmoker
            // if ITEM4 (the no-smoking plan answer) is non-empty. Otherwise the result is empty.
            // For example, if ITEM12 is missing and ITEM4 is "1", the result is CurrentSmoker.
            // IsNullOrEmpty does not trim, so a single space in either key counts as an answer.
            // These reads run before any flag is checked, so generalSecond must be non-null even
            // when IsSmoking is false.
            var smokingEvaluation = !string.IsNullOrEmpty(smokingEvaluationValue)
                                        ? smokingEvaluationValue
                                        : !string.IsNullOrEmpty(generalSecond.Value<string>("ITEM4"))
                                            ? Constants.Literals.CurrentSmoker
                                            : string.Empty;

            // Each section is gated by its own flag on checkedQuestionnaire and becomes "" when
            // that flag is false. Smoking (ITEM4 to ITEM11), drinking (ITEM16 to ITEM26), exercise
            // (ITEM30 to ITEM59), nutrition (ITEM65 to ITEM84) and obesity (ITEM87 to ITEM89) come
            // from generalSecond. Mental health (ITEM56 to ITEM64), early psychosis (ITEM148 to
            // ITEM177) and dementia screening (ITEM69 to ITEM83) come from generalFirst. In the
            // psychosis block, each pain key is its frequency key plus 15. For example,
            // FeelsBulliedFrequency reads ITEM150 and FeelsBulliedPain reads ITEM165.
            // SmokingEvaluation uses the value worked out above and is not a direct key read.
            return new QuestionnaireLifeStyle
            {
                #region 금연
                NoSmokingPlan = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM4") ?? "",
                AssureNoSmoking = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM5") ?? "",
                FirstMorningSmoking = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM6") ?? "",
                UnbearableNoSmoking = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM7") ?? "",
                FavoriteSmoking = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM8") ?? "",
                SmokingCount = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM9") ?? "",
                ConcentrateSmoking = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM10") ?? "",
                SickSmoking = !checkedQuestionnaire.IsSmoking ? "" :
                    generalSecond.Value<string>("ITEM11") ?? "",
                SmokingEvaluation = checkedQuestionnaire.IsSmoking 
                                    ? smokingEvaluation
                                    : string.Empty,
                #endregion

                #region 절주
                DrinkingTimes = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM16") ?? "",
                DrinkingSojuQuantity = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM17") ?? "",
                DrinkingEtcQuantity = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM18") ?? "",
                DrinkingTimesOver6Glasses = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM19") ?? "",
                UncontrolledDrinking = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM20") ?? "",
                DrinkingAffectLiving = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM21") ?? "",
                MorningDrinking = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM22") ?? "",
                RegretDrinking = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM23") ?? "",
                DisrememberDrinking = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM24") ?? "",
                HurtDrinking = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM25") ?? "",
                StopDrinking = !checkedQuestionnaire.IsDrinking ? "" :
                    generalSecond.Value<string>("ITEM26") ?? "",
                #endregion

                #region 신체활동
                WorkingHighExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM30") ?? "",
                WorkingHighExercisePerWeek = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM31") ?? "",
                WorkingHighExerciseHourPerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM32") ?? "",
                WorkingHighExerciseMinutePerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM33") ?? "",
                WorkingModerateExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM34") ?? "",
                WorkingModerateExercisePerWeek = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM35") ?? "",
                WorkingModerateExerciseHourPerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM36") ?? "",
                WorkingModerateExerciseMinutePerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM37") ?? "",
                MovePlaceWalkBike = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM38") ?? "",
                MovePlaceWalkBikePerWeek = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM39") ?? "",
                MovePlaceWalkBikeHourPerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM40") ?? "",
                MovePlaceWalkBikeMinutePerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM41") ?? "",
                MovePlaceHighExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM42") ?? "",
                MovePlaceHighExercisePerWeek = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM43") ?? "",
                MovePlaceHighExerciseHourPerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM44") ?? "",
                MovePlaceHighExerciseMinutePerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM45") ?? "",
                MovePlaceModerateExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM46") ?? "",
                MovePlaceModerateExercisePerWeek = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM47") ?? "",
                MovePlaceModerateExerciseHourPerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM48") ?? "",
                MovePlaceModerateExerciseMinutePerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM49") ?? "",
                LieHourPerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM50") ?? "",
                LieMinutePerDay = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM51") ?? "",
                ExerciseWeight = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM52") ?? "",
                HeartProblemExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM53") ?? "",
                HeartacheExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM54") ?? "",
                HeartacheWithoutExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM55") ?? "",
                LoseBalance = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM56") ?? "",
                BornProblem = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM57") ?? "",
                PrescriptionForBloodPressure = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM58") ?? "",
                ReasonForNoExercise = !checkedQuestionnaire.IsExercise ? "" :
                    generalSecond.Value<string>("ITEM59") ?? "",
                #endregion

                #region 영양
                DrinkDairy = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM65") ?? "",
                EatMeatFishProtein = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM66") ?? "",
                EatVegetable = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM67") ?? "",
                EatFruit = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM68") ?? "",
                EatFriedFoodTimes = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM69") ?? "",
                EatHighCholesterolTimes = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM70") ?? "",
                EatSnack = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM71") ?? "",
                EatSaltyFood = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM72") ?? "",
                RegularMeal = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM73") ?? "",
                EatFoodType = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM74") ?? "",
                EatOutTimes = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM75") ?? "",
                NutritionEvaluation = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM76") ?? "",
                NutritionDairy = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM77") ?? "",
                NutritionProtein = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM78") ?? "",
                NutritionVegetable = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM79") ?? "",
                NutritionFat = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM80") ?? "",
                NutritionSugar = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM81") ?? "",
                NutritionSalt = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM82") ?? "",
                NutritionBreakfast = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM83") ?? "",
                NutritionEvenly = !checkedQuestionnaire.IsNutrition ? "" :
                    generalSecond.Value<string>("ITEM84") ?? "",
                #endregion

                #region 비만
                GainWeightOver10kg = !checkedQuestionnaire.IsObesity ? "" :
                    generalSecond.Value<string>("ITEM87") ?? "",
                WeightLossNumberOfAttempts = !checkedQuestionnaire.IsObesity ? "" :
                    generalSecond.Value<string>("ITEM88") ?? "",
                InterestedInMaintainingWeight = !checkedQuestionnaire.IsObesity ? "" :
                    generalSecond.Value<string>("ITEM89") ?? "",
                #endregion

                #region 정신건강(우울감)
                UnInteresting = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM56") ?? "",
                Melancholy = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM57") ?? "",
                Insomnia = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM58") ?? "",
                Tired = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM59") ?? "",
                Appetite = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM60") ?? "",
                BadMan = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM61") ?? "",
                BusyBrain = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM62") ?? "",
                Restlessness = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM63") ?? "",
                SelfInjury = !checkedQuestionnaire.IsMentalHealth ? "" :
                    generalFirst.Value<string>("ITEM64") ?? "",
                #endregion

                #region 초기정신병(조현병)
                HasHiddenMeaningFeelingFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM148") ?? "",   // 숨겨진 뜻이 담겨 있다는 느낌이 듦 - 빈도
                FeelsPeopleAreDeceptiveFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM149") ?? "",   // 사람들이 나에게 거짓말을 한다는 느낌이 듦 - 빈도
                FeelsBulliedFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM150") ?? "",   // 다른 사람들이 나를 괴롭힌다는 느낌이 듦 - 빈도
                FeelsSurroundedByConspiracyFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM151") ?? "",   // 내 주위에 음모가 있는 것 같은 느낌이 듦 - 빈도
                FeelsJudgedByAppearanceFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM152") ?? "",   // 다른 사람이 나의 겉모습을 보고 부정적으로 판단했다는 느낌이 듦 - 빈도
                FeelsInfluencedByElectronicsFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM153") ?? "",   // 텔레비전, 컴퓨터, 전화, 라디오 등에 의해 생각이 조종된다는 느낌이 듦 - 빈도
                FeelsThoughtsAreStolenFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM154") ?? "",   // 생각이 도둑 맞았다는 느낌이 듦 - 빈도
                FeelsThoughtsAreNotOwnFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM155") ?? "",   // 생각이 내 것이 아니라는 느낌이 듦 - 빈도
                FearsOthersCanHearThoughtsFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM156") ?? "",   // 다른 사람들이 내 생각을 알아낼 수 있다고 두려움 - 빈도
                ExperiencesEchoedThoughtsFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM157") ?? "",   // 자신의 생각이 반향현상처럼 그대로 되풀이 되고 있는 것을 경험 - 빈도
                FeelsControlledByForceFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM158") ?? "",   // 어떤 힘에 의해서 통제된다는 느낌이 듦 - 빈도
                PerceivesDoppelgangersFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM159") ?? "",   // 다른 사람과 외모가 똑같은 사람을 느낌 - 빈도
                HearsVoicesWhenAloneFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM160") ?? "",   // 혼자 있을 때 목소리를 들음 - 빈도
                HearsConversationsWhenAloneFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM161") ?? "",   // 혼자 있을 때 말하는 소리를 들음 - 빈도
                SeesUnseenEntitiesFrequency = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM162") ?? "",   // 실제로 없는 어떤 존재를 봄 - 빈도

                HasHiddenMeaningFeelingPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM163") ?? "",   // 숨겨진 뜻이 담겨 있다는 느낌이 듦 - 고통정도
                FeelsPeopleAreDeceptivePain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM164") ?? "",   // 사람들이 나에게 거짓말을 한다는 느낌이 듦 - 고통정도
                FeelsBulliedPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM165") ?? "",   // 다른 사람들이 나를 괴롭힌다는 느낌이 듦 - 고통정도
                FeelsSurroundedByConspiracyPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM166") ?? "",   // 내 주위에 음모가 있는 것 같은 느낌이 듦 - 고통정도 
                FeelsJudgedByAppearancePain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM167") ?? "",   // 다른 사람이 나의 겉모습을 보고 부정적으로 판단했다는 느낌이 듦 - 고통정도
                FeelsInfluencedByElectronicsPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM168") ?? "",   // 텔레비전, 컴퓨터, 전화, 라디오 등에 의해 생각이 조종된다는 느낌이 듦 - 고통정도
                FeelsThoughtsAreStolenPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM169") ?? "",   // 생각이 도둑 맞았다는 느낌이 듦 - 고통정도
                FeelsThoughtsAreNotOwnPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM170") ?? "",   // 생각이 내 것이 아니라는 느낌이 듦 - 고통정도
                FearsOthersCanHearThoughtsPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM171") ?? "",   // 다른 사람들이 내 생각을 알아낼 수 있다고 두려움 - 고통정도
                ExperiencesEchoedThoughtsPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM172") ?? "",   // 자신의 생각이 반향현상처럼 그대로 되풀이 되고 있는 것을 경험 - 고통정도
                FeelsControlledByForcePain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM173") ?? "",   // 어떤 힘에 의해서 통제된다는 느낌이 듦 - 고통정도
                PerceivesDoppelgangersPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM174") ?? "",   // 다른 사람과 외모가 똑같은 사람을 느낌 - 고통정도
                HearsVoicesWhenAlonePain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM175") ?? "",   // 혼자 있을 때 목소리를 들음 - 고통정도
                HearsConversationsWhenAlonePain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM176") ?? "",   // 혼자 있을 때 말하는 소리를 들음 - 고통정도
                SeesUnseenEntitiesPain = !checkedQuestionnaire.IsEarlyPsychosis ? "" :
                    generalFirst.Value<string>("ITEM177") ?? "",   // 실제로 없는 어떤 존재를 봄 - 고통정도
                #endregion

                #region 치매선별관리
                DontKnowDate = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM69") ?? "",
                CantFindThings = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM70") ?? "",
                QuestionRepetition = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM71") ?? "",
                ForgetAnAppointment = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM72") ?? "",
                DontBringAboutSomething = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM73") ?? "",
                BadWithNames = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM74") ?? "",
                QuestionRepetitionDoneUnderstand = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM75") ?? "",
                LoseYourWay = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM76") ?? "",
                LowCalculation = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM77") ?? "",
                ChangePersonality = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM78") ?? "",
                PoorAtTool = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM79") ?? "",
                BadAtOrganization = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM80") ?? "",
                GetDressedProperly = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM81") ?? "",
                UsePublicTransportation = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM82") ?? "",
                ChangeDirtyClothes = !checkedQuestionnaire.IsDementiaScreening ? "" :
                    generalFirst.Value<string>("ITEM83") ?? "",
                #endregion
            };
        }
        #endregion

        #region Method -> GetDdocdocCancerQuestionnaire : 도뇨맥박 1차 JObject -> QuestionnaireCancer
        /// <summary>
        /// 도뇨맥박 1차 JObject -> QuestionnaireCancer
        /// </summary>
        /// <param name="jObject">폼 JSON</param>
        /// <returns></returns>
        public static QuestionnaireCancer GetDdocdocCancerQuestionnaire(JObject jObject, int checkupYear)
        {
            // No flags gate this mapping, so every key is read on every call and the JObject must
            // be non-null. The barium enema exam history is read from ITEM63 only when checkupYear
            // is below 2023: 2022 gives the stored answer, while 2023 and later give "".
            // ExceptWomanCancer is "Y" when any of ITEM93 to ITEM101 is missing or empty, and "N"
            // only when all nine hold a non-empty value. For example, if ITEM98 alone is absent,
            // the result is "Y". A whitespace-only answer still counts as filled, because
            // IsNullOrEmpty does not trim.
            return new QuestionnaireCancer
            {
                #region 암
                // 암
                AnyProblemInBody = jObject.Value<string>("ITEM12") ?? "",
                Symptom = jObject.Value<string>("ITEM13") ?? "",    // ◇ 최근 체중변화 (년 전과 비교)
                LosingWeightWithoutParticularReason = jObject.Value<string>("ITEM14") ?? "",   // 특별한 이유 없이 체중이 감소한다
                LosingWeight = jObject.Value<string>("ITEM15") ?? "",    // kg 감소

                #region 암 - 병력
                MedicalHistoryStomachCancer = jObject.Value<string>("ITEM16") ?? "",
                MedicalHistoryPersonallyStomachCancer = jObject.Value<string>("ITEM17") ?? "",
                MedicalHistoryParentStomachCancer = jObject.Value<string>("ITEM18") ?? "",
                MedicalHistoryBrotherStomachCancer = jObject.Value<string>("ITEM19") ?? "",
                MedicalHistorySisterStomachCancer = jObject.Value<string>("ITEM20") ?? "",
                MedicalHistoryChildrenStomachCancer = jObject.Value<string>("ITEM21") ?? "",
                MedicalHistoryBreastCancer = jObject.Value<string>("ITEM22") ?? "",
                MedicalHistoryPersonallyBreastCancer = jObject.Value<string>("ITEM23") ?? "",
                MedicalHistoryParentBreastCancer = jObject.Value<string>("ITEM24") ?? "",
                MedicalHistoryBrotherBreastCancer = jObject.Value<string>("ITEM25") ?? "",
                MedicalHistorySisterBreastCancer = jObject.Value<string>("ITEM26") ?? "",
                MedicalHistoryChildrenBreastCancer = jObject.Value<string>("ITEM27") ?? "",
                MedicalHistoryColonCancer = jObject.Value<string>("ITEM28") ?? "",
                MedicalHistoryPersonallyColonCancer = jObject.Value<string>("ITEM29") ?? "",
                MedicalHistoryParentColonCancer = jObject.Value<string>("ITEM30") ?? "",
                MedicalHistoryBrotherColonCancer = jObject.Value<string>("ITEM31") ?? "",
                MedicalHistorySisterColonCancer = jObject.Value<string>("ITEM32") ?? "",
                MedicalHistoryChildrenColonCancer = jObject.Value<string>("ITEM33") ?? "",
                MedicalHistoryCervicalCancer = jObject.Value<string>("ITEM34") ?? "",
                MedicalHistoryPersonallyCervicalCancer = jObject.Value<string>("ITEM35") ?? "",
                MedicalHistoryParentCervicalCancer = jObject.Value<string>("ITEM36") ?? "",
                MedicalHistoryBrotherCervicalCancer = jObject.Value<string>("ITEM37") ?? "",
                MedicalHistorySisterCervicalCancer = jObject.Value<string>("ITEM38") ?? "",
                MedicalHistoryChildrenCervicalCancer = jObject.Value<string>("ITEM39") ?? "",
                MedicalHistoryLiverCancer = jObject.Value<string>("ITEM40") ?? "",
                MedicalHistoryPersonallyLiverCancer = jObject.Value<string>("ITEM41") ?? "",
                MedicalHistoryParentLiverCancer = jObject.Value<string>("ITEM42") ?? "",
                MedicalHistoryBrotherLiverCancer = jObject.Value<string>("ITEM43") ?? "",
                MedicalHistorySisterLiverCancer = jObject.Value<string>("ITEM44") ?? "",
                MedicalHistoryChildrenLiverCancer = jObject.Value<string>("ITEM45") ?? "",
                MedicalHistoryLungCancer = jObject.Value<string>("ITEM46") ?? "",
                MedicalHistoryPersonallyLungCancer = jObject.Value<string>("ITEM47") ?? "",
                MedicalHistoryParentLungCancer = jObject.Value<string>("ITEM48") ?? "",
                MedicalHistoryBrotherLungCancer = jObject.Value<string>("ITEM49") ?? "",
                MedicalHistorySisterLungCancer = jObject.Value<string>("ITEM50") ?? "",
                MedicalHistoryChildrenLungCancer = jObject.Value<string>("ITEM51") ?? "",
                MedicalHistoryEtcCancerName = jObject.Value<string>("ITEM52") ?? "",
                MedicalHistoryEtcCancer = jObject.Value<string>("ITEM53") ?? "",
                MedicalHistoryPersonallyEtcCancer = jObject.Value<string>("ITEM54") ?? "",
                MedicalHistoryParentEtcCancer = jObject.Value<string>("ITEM55") ?? "",
                MedicalHistoryBrotherEtcCancer = jObject.Value<string>("ITEM56") ?? "",
                MedicalHistorySisterEtcCancer = jObject.Value<string>("ITEM57") ?? "",
                MedicalHistoryChildrenEtcCancer = jObject.Value<string>("ITEM58") ?? "",
                #endregion

                // 암 - 검사력
                ExamHistoryStomachCancerUpperGastointestinography = jObject.Value<string>("ITEM59") ?? "",
                ExamHistoryStomachCancerGastroscope = jObject.Value<string>("ITEM60") ?? "",
                ExamHistoryBreastCancerMammography = jObject.Value<string>("ITEM61") ?? "",
                ExamHistoryColonCancerStoolGuaiacTest = jObject.Value<string>("ITEM62") ?? "",
                ExamHistoryColonCancerDoubleContrastBariumEnema = checkupYear < 2023 ? (jObject.Value<string>("ITEM63") ?? "") : "",
                ExamHistoryColonCancerColonoscopy = jObject.Value<string>("ITEM64") ?? "",
                ExamHistoryCervicalCancerCervialPapSmear = jObject.Value<string>("ITEM65") ?? "",
                ExamHistoryLungCancerChestCT = jObject.Value<string>("ITEM66") ?? "",
                ExamHistoryLiverCancerLiverUltrasonography = jObject.Value<string>("ITEM67") ?? "",
                #endregion

                #region 기타질환
                // 위장 질환
                GastrointestinalDisease = jObject.Value<string>("ITEM68") ?? "",
                StomachUlcer = jObject.Value<string>("ITEM69") ?? "",
                AtrophicGastritis = jObject.Value<string>("ITEM70") ?? "",
                IntestinalMetaplasia = jObject.Value<string>("ITEM71") ?? "",
                GastricPolyp = jObject.Value<string>("ITEM72") ?? "",
                GastrointestinalEtc = jObject.Value<string>("ITEM73") ?? "",

                // 대장항문 질환
                AnorectalDisease = jObject.Value<string>("ITEM74") ?? "",
                ColonPolyp = jObject.Value<string>("ITEM75") ?? "",
                UlcerativeColitis = jObject.Value<string>("ITEM76") ?? "",
                CrohnDisease = jObject.Value<string>("ITEM77") ?? "",
                Haemorrhoids = jObject.Value<string>("ITEM78") ?? "",
                AnorectalEtc = jObject.Value<string>("ITEM79") ?? "",

                // 간담도 질환
                LiverDisease = jObject.Value<string>("ITEM80") ?? "",
                HepatitisBCarrier = jObject.Value<string>("ITEM81") ?? "",
                ChronicHepatitisB = jObject.Value<string>("ITEM82") ?? "",
                ChronicHepatitisC = jObject.Value<string>("ITEM83") ?? "",
                Hepatocirrhosis = jObject.Value<string>("ITEM84") ?? "",
                LiverEtc = jObject.Value<string>("ITEM85") ?? "",

                // 폐 질환
                LungDisease = jObject.Value<string>("ITEM86") ?? "",
                ChronicObstructivePulmonaryDisease = jObject.Value<string>("ITEM87") ?? "",
                Tuberculosis = jObject.Value<string>("ITEM88") ?? "",
                PulmonaryNodule = jObject.Value<string>("ITEM89") ?? "",
                InterstitialLungDisease = jObject.Value<string>("ITEM90") ?? "",
                Pneumoconiosis = jObject.Value<string>("ITEM91") ?? "",
                LungEtc = jObject.Value<string>("ITEM92") ?? "",
                #endregion

                #region 여성 암
                MensesBegin = jObject.Value<string>("ITEM93") ?? "",
                MensesBeginAge = jObject.Value<string>("ITEM94") ?? "",
                CurrentMensesStatus = jObject.Value<string>("ITEM95") ?? "",
                MenopauseAge = jObject.Value<string>("ITEM96") ?? "",
                HormoneMedicineForMenopause = jObject.Value<string>("ITEM97") ?? "",
                ChildbirthCount = jObject.Value<string>("ITEM98") ?? "",
                BreastFeeding = jObject.Value<string>("ITEM99") ?? "",
                BreastBenignTumor = jObject.Value<string>("ITEM100") ?? "",
                Contraceptive = jObject.Value<string>("ITEM101") ?? "",
                
                
                ExceptWomanCancer = WomanCancerItems.Any(item => string.IsNullOrEmpty(jObject.Value<string>(item))) ? "Y" : "N",
                #endregion
            };
        }
        #endregion
    }
}
