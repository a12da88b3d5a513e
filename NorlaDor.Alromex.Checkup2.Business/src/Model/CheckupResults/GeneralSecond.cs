/*
 * Holds one general follow-up checkup record as a flat set of settable properties with no methods,
 * laid out as question blocks followed by summary, notification and doctor fields and then
 * per-block treatment choices. Every property except the seven Except flags at the end is a
 * string, so scores, counts, dates and coded answers are all text, and any arithmetic or
 * comparison needs parsing by whoever reads them. Many properties have an initializer of "1", "2"
 * or "3", which a new instance holds until overwritten, while the rest start null. The Except
 * flags start false.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    public class GeneralSecond
    {
        // 흡연판정 => 그렇다
        public string SmokingEvaluation { get; set; } 

        // 금연계획 없음
        public string NoSmokingPlan { get; set; }

        // 장담못함 => 금연 확신
        public string AssureNoSmoking { get; set; }

        //맨 처음 담배
        public string FirstMorningSmoking { get; set; }

        // 참기힘들다
        public string UnbearableNoSmoking { get; set; }

        // 제일 피우기 힘든것
        public string FavoriteSmoking { get; set; }

        // 하루에 담배 몇개
        public string SmokingCount { get; set; }

        // 몰아서
        public string ConcentrateSmoking { get; set; }

        // 아플때
        public string SickSmoking { get; set; }

        // 총점
        public string SmokingScore { get; set; }

        /// <summary>
        /// This and SmokingTreat start at "1", so a record built without touching the smoking block
        /// still holds these codes rather than null. Property initializers run before an object
        /// initializer, so any value a caller assigns replaces them.
        /// </summary>
        public string SmokingNicotine { get; set; } = "1";
        public string SmokingTreat { get; set; } = "1";

        //  음주평가 => 아니오
        public string DrinkingEvaluation { get; set; } = "1";

        /// <summary>
        /// Defaults to "1" like DrinkingEvaluation, unlike the drinking counts and answers below
        /// it, which stay null until set.
        /// </summary>
        public string DrinkingTreat { get; set; } = "1";

        // 한달 음주 빈도
        public string DrinkingTimes { get; set; }

        // 한번에 섭취 알코올 양
        public string DrinkingQuantity { get; set; }

        // 소주 몇잔
        public string DrinkingSojuQuantity { get; set; }

        // 기타 술 몇 잔
        public string DrinkingEtcQuantity { get; set; }

        // 한달에 술 섭취 횟수 6잔
        public string DrinkingTimesOver6Glasses { get; set; }

        // 조절 실패
        public string UncontrolledDrinking { get; set; }

        // 일하는 것 방해
        public string DrinkingAffectLiving { get; set; }

        // 아침에 해장
        public string MorningDrinking { get; set; }

        // 미안함
        public string RegretDrinking { get; set; }

        // 기억 못함
        public string DisrememberDrinking { get; set; }

        // 자신 다침
        public string HurtDrinking { get; set; }

        // 권고 받았음
        public string StopDrinking { get; set; }

        //AUDIT 총점
        public string DrinkingScore { get; set; }

        // 신체활동 => 고강도
        public string ExerciseEvaluation { get; set; } = "2";

        // 1회 30분 이상씩 총 몇회 => 고강도
        public string HighExerciseCount { get; set; }

        // 1회 30분 이상씩 총 몇회 => 중강도
        public string MidExerciseCount { get; set; }

        // 1회 30분 이상씩 총 몇회 => 저강도
        public string LowExerciseCount { get; set; }

        // 현재 근무 (주당 격렬한 신체활동)
        public string WorkingHighExercise { get; set; }
        /// <summary>
        /// Per-week count, hours per day and minutes per day are three separate strings. A daily
        /// total such as 1 hour 30 minutes has to be combined by the reader, and no range is
        /// checked when a value is assigned.
        /// </summary>
        public string WorkingHighExercisePerWeek { get; set; }
        public string WorkingHighExerciseHourPerDay { get; set; }
        public string WorkingHighExerciseMinutePerDay { get; set; }

        // 현재 근무 (주당 중강도 신체활동)
        public string WorkingModerateExercise { get; set; }
        /// <summary>
        /// Same layout as the vigorous work block. Each of the five activity blocks repeats one
        /// answer field followed by PerWeek, HourPerDay and MinutePerDay.
        /// </summary>
        public string WorkingModerateExercisePerWeek { get; set; }
        public string WorkingModerateExerciseHourPerDay { get; set; }
        public string WorkingModerateExerciseMinutePerDay { get; set; }

        // 이동 활동 (도보 및 자전거)
        public string MovePlaceWalkBike { get; set; }
        /// <summary>
        /// The MovePlace prefix is shared by this block and both leisure blocks, so only the part
        /// after the prefix tells them apart.
        /// </summary>
        public string MovePlaceWalkBikePerWeek { get; set; }
        public string MovePlaceWalkBikeHourPerDay { get; set; }
        public string MovePlaceWalkBikeMinutePerDay { get; set; }

        // 여가시간 (주당 격렬한 신체활동)
        public string MovePlaceHighExercise { get; set; }
        public string MovePlaceHighExercisePerWeek { get; set; }
        public string MovePlaceHighExerciseHourPerDay { get; set; }
        public string MovePlaceHighExerciseMinutePerDay { get; set; }

        // 여가시간 (주당 중강도 신체활동)
        public string MovePlaceModerateExercise { get; set; }
        public string MovePlaceModerateExercisePerWeek { get; set; }
        public string MovePlaceModerateExerciseHourPerDay { get; set; }
        public string MovePlaceModerateExerciseMinutePerDay { get; set; }

        // 일상 생활 중 누워있는 시간
        public string LieHourPerDay { get; set; }
        /// <summary>
        /// Lying time has only hours and minutes, with no answer field or per-week count, unlike
        /// the activity blocks above.
        /// </summary>
        public string LieMinutePerDay { get; set; }

        public string ExerciseWeight { get; set; }

        // 운동하면 가슴이 아픕니까
        public string HeartProblemExercise { get; set; }

        /// <summary>
        /// Separate from HeartProblemExercise above. Both start null, and this class keeps no
        /// consistency between them.
        /// </summary>
        public string HeartacheExercise { get; set; }

        // 운동하지 않았는데 가슴이 아팠던 적이 있습니까
        public string HeartacheWithoutExercise { get; set; }

        // 회복하기전에 의식잃었단 적 있는가
        public string LoseBalance { get; set; }

        // 신체적인 문제가 있단 적 있는가
        public string BornProblem { get; set; }

        // 혈압 / 심장 관련약 복용우
        public string PrescriptionForBloodPressure { get; set; }

        // 운동 안하는 이유
        public string ReasonForNoExercise { get; set; }

        //신체활동 위험 안전도 점수
        public string ExerciseScore { get; set; }

        // 영양 => 3회
        public string NutritionEvaluation { get; set; } = "3";

        /// <summary>
        /// These eight item codes all default to "2". Together with NutritionEvaluation at "3", a
        /// blank instance already holds a full set of nutrition codes before any answers are read.
        /// </summary>
        public string NutritionDairy { get; set; } = "2";
        public string NutritionProtein { get; set; } = "2";
        public string NutritionVegetable { get; set; } = "2";
        public string NutritionFat { get; set; } = "2";
        public string NutritionSugar { get; set; } = "2";
        public string NutritionSalt { get; set; } = "2";
        public string NutritionBreakfast { get; set; } = "2";
        public string NutritionEvenly { get; set; } = "2";

        // 우유 자주마심
        public string DrinkDairy { get; set; }

        // 동물성 단백질 충분히 섭취
        public string EatMeatFishProtein { get; set; }

        // 채소 , 해조류 적게 섭취
        public string EatVegetable { get; set; }

        // 과일 , 해조류 적게 섭취
        public string EatFruit { get; set; }

        // 튀김 섭취 매우 자주
        public string EatFriedFoodTimes { get; set; }

        // 고지방 음식 섭취 매우 자주
        public string EatHighCholesterolTimes { get; set; }

        // 단 음식 섭취 보통 자주
        public string EatSnack { get; set; }

        // 짠 음식 섭취 매우 자주
        public string EatSaltyFood { get; set; }

        // 아침식사 거의 안함
        public string RegularMeal { get; set; }

        // 한식 주로 섭취
        public string EatFoodType { get; set; }

        // 외식 횟수 매우 자주
        public string EatOutTimes { get; set; }

        // 영양판단 종합 위험평가 2등급
        public string NutritionTreat { get; set; } = "2";

        // 영양 섭취 점수
        public string NutritionScore { get; set; }

        // 비만
        public string ObesityEvaluation { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until set, unlike the obesity risk codes that
        /// follow.
        /// </summary>
        public string GainWeightOver10kg { get; set; }

        // 체중감량 시도 횟수
        public string WeightLossNumberOfAttempts { get; set; }

        // 유지방법에 관심 여부
        public string InterestedInMaintainingWeight { get; set; }

        // 비만 위험평가
        public string ObesityBMI { get; set; } = "2";
        /// <summary>
        /// ObesityWaist and the seven numbered ObesityTreat slots share the "2" default with
        /// ObesityBMI. The slots are separate properties, so code touching them has to name each
        /// one.
        /// </summary>
        public string ObesityWaist { get; set; } = "2";
        public string ObesityTreat1 { get; set; } = "2"; 
        public string ObesityTreat2 { get; set; } = "2";
        public string ObesityTreat3 { get; set; } = "2";
        public string ObesityTreat4 { get; set; } = "2";
        public string ObesityTreat5 { get; set; } = "2";
        public string ObesityTreat6 { get; set; } = "2";
        public string ObesityTreat7 { get; set; } = "2";

        // 조사당뇨 혈당
        public string DiabeticFastingBloodSugar { get; set; }
        /// <summary>
        /// Method and result default to "1" while the fasting value stays null, so a new instance
        /// can hold a result code with no measured value.
        /// </summary>
        public string DiabeticMethod { get; set; } = "1";
        public string DiabeticResult { get; set; } = "1";

        // 조사 혈압
        public string HypertensiveMax { get; set; }
        /// <summary>
        /// Both readings are strings with no ordering check, so nothing here ensures
        /// HypertensiveMax is at least HypertensiveMin once both are parsed.
        /// </summary>
        public string HypertensiveMin { get; set; }
        /// <summary>
        /// Defaults to "1" even though neither reading has a value on a new instance.
        /// </summary>
        public string HypertensiveResult { get; set; } = "1";

        // 조사 우울증 CESD - 1,3,5,7,8,10번
        public string Annoyingness { get; set; }
        public string NoAppetite { get; set; }
        public string NoOneCanHelpMe { get; set; }
        public string DifficultToConcentrate { get; set; }
        public string DoingOkay { get; set; }
        public string VeryDepressing { get; set; }
        public string FeelingHard { get; set; }
        public string GloomyFuture { get; set; }
        public string FailureLife { get; set; }
        public string AverageAbility { get; set; }
        public string SleepFitfully { get; set; }
        public string FeelFear { get; set; }
        public string BeQuite { get; set; }
        public string FeelAlone { get; set; }
        public string NoComplaints { get; set; }
        public string Disfavor { get; set; }
        public string BurstOutCrying { get; set; }
        public string Sad { get; set; }
        public string Dislike { get; set; }
        public string Unthinkable { get; set; }
        public string GenerallySatisfaction { get; set; }
        public string Demotivation { get; set; }
        public string FutileLife { get; set; }
        public string FeelBoring { get; set; }
        public string FeelRefreshed { get; set; }
        public string FeelInsecure { get; set; }
        public string FeelJoy { get; set; }
        public string FeelHopeless { get; set; }
        public string StayAtHome { get; set; }
        public string BadMemory { get; set; }
        public string EnjoyLiving { get; set; }
        public string FeelUseless { get; set; }
        public string GoodEnergy { get; set; }
        public string Hopeless { get; set; }
        public string BadCircumstances { get; set; }
        public string UnInteresting { get; set; }
        public string Melancholy { get; set; }
        public string Insomnia { get; set; }
        public string Tired { get; set; }
        public string Appetite { get; set; }
        public string BadMan { get; set; }
        public string BusyBrain { get; set; }
        public string Restlessness { get; set; }
        public string SelfInjury { get; set; }
        /// <summary>
        /// The PHQ9, score and guide fields start null and are not computed from the answers above.
        /// A caller that changes answers must set them as well.
        /// </summary>
        public string MentalPHQ9 { get; set; }
        public string MentalScore { get; set; }
        public string MentalGuide { get; set; }
        /// <summary>
        /// These two default to "1", unlike the other summary fields just above, which start null.
        /// </summary>
        public string MentalCESD { get; set; } = "1";
        public string MentalGDS { get; set; } = "1";

        //지남력 평가 => n개
        public string DontKnowDate { get; set; }
        /// <summary>
        /// With DontKnowDate above, fifteen items run through ChangeDirtyClothes, each a separate
        /// nullable string.
        /// </summary>
        public string CantFindThings { get; set; }
        public string QuestionRepetition { get; set; }
        public string ForgetAnAppointment { get; set; }
        public string DontBringAboutSomething { get; set; }
        public string BadWithNames { get; set; }
        public string QuestionRepetitionDoneUnderstand { get; set; }
        public string LoseYourWay { get; set; }
        public string LowCalculation { get; set; }
        public string ChangePersonality { get; set; }
        public string PoorAtTool { get; set; }
        public string BadAtOrganization { get; set; }
        public string GetDressedProperly { get; set; }
        public string UsePublicTransportation { get; set; }
        public string ChangeDirtyClothes { get; set; }
        /// <summary>
        /// Stored, not derived: assigning the fifteen items does not update this pair, so the
        /// caller must set the result and score itself.
        /// </summary>
        public string MentalKDSQC { get; set; }
        public string MentalKDSQCScore { get; set; }

        //조기치매
        public string HasHiddenMeaningFeelingFrequency { get; set; }
        /// <summary>
        /// With HasHiddenMeaningFeelingFrequency above, fifteen Frequency properties are followed
        /// by fifteen Pain properties for the same statements in the same order, so the Nth of each
        /// set belong together.
        /// </summary>
        public string FeelsPeopleAreDeceptiveFrequency { get; set; }
        public string FeelsBulliedFrequency { get; set; }
        public string FeelsSurroundedByConspiracyFrequency { get; set; }
        public string FeelsJudgedByAppearanceFrequency { get; set; }
        public string FeelsInfluencedByElectronicsFrequency { get; set; }
        public string FeelsThoughtsAreStolenFrequency { get; set; }
        public string FeelsThoughtsAreNotOwnFrequency { get; set; }
        public string FearsOthersCanHearThoughtsFrequency { get; set; }
        public string ExperiencesEchoedThoughtsFrequency { get; set; }
        public string FeelsControlledByForceFrequency { get; set; }
        public string PerceivesDoppelgangersFrequency { get; set; }
        public string HearsVoicesWhenAloneFrequency { get; set; }
        public string HearsConversationsWhenAloneFrequency { get; set; }
        public string SeesUnseenEntitiesFrequency { get; set; }
        public string HasHiddenMeaningFeelingPain { get; set; }
        public string FeelsPeopleAreDeceptivePain { get; set; }
        public string FeelsBulliedPain { get; set; }
        public string FeelsSurroundedByConspiracyPain { get; set; }
        public string FeelsJudgedByAppearancePain { get; set; }
        public string FeelsInfluencedByElectronicsPain { get; set; }
        public string FeelsThoughtsAreStolenPain { get; set; }
        public string FeelsThoughtsAreNotOwnPain { get; set; }
        public string FearsOthersCanHearThoughtsPain { get; set; }
        public string ExperiencesEchoedThoughtsPain { get; set; }
        public string FeelsControlledByForcePain { get; set; }
        public string PerceivesDoppelgangersPain { get; set; }
        public string HearsVoicesWhenAlonePain { get; set; }
        public string HearsConversationsWhenAlonePain { get; set; }
        public string SeesUnseenEntitiesPain { get; set; }
        /// <summary>
        /// The two scores, evaluation and guide are held apart from the thirty answers and are not
        /// computed from them here, so changed answers leave them stale until a caller resets them.
        /// </summary>
        public string EarlyPsychosisFrequencyScore { get; set; }
        public string EarlyPsychosisPainScore { get; set; }
        public string EarlyPsychosisEvaluation { get; set; }
        public string EarlyPsychosisGuide { get; set; }
        /// <summary>
        /// From here the class holds summary, opinions, notification, consent, dates, location type
        /// and doctor identity, all as strings with no format check on assignment.
        /// </summary>
        public string SummaryOfFirst { get; set; }
        public string OpinionImmediate { get; set; }
        public string OpinionActive { get; set; }
        /// <summary>
        /// Notification type and date, and use agreement and its date, are two independent pairs.
        /// Setting one member of a pair leaves the other unchanged.
        /// </summary>
        public string ResultNotificationType { get; set; }
        public string ResultNotificationDate { get; set; }
        public string ResultUseAgreement { get; set; }
        public string ResultUseAgreementDate { get; set; }
        public string CheckupDate { get; set; }
        public string JudgementDate { get; set; }
        public string CheckupLocationType { get; set; }
        public string DoctorLicenseNumber { get; set; }
        public string DoctorName { get; set; }
        public string DoctorRrn { get; set; }
        public string MainDoctorName { get; set; }
        /// <summary>
        /// Status, dependence and plan start null. Every smoking treatment option after them
        /// defaults to "2", except SmokeTreatEtcContent, SmokeTreatEtcContent1 and
        /// SmokeTreatEtcOpinion, which start null.
        /// </summary>
        public string SmokeTreatSmokeStatus { get; set; }
        public string SmokeTreatNicotineDependence { get; set; }
        public string SmokeTreatNonSmokePlan { get; set; }
        public string SmokeTreatChoice { get; set; } = "2";
        public string SmokeTreatCounselEducation { get; set; } = "2";
        public string SmokeTreatDrug { get; set; } = "2";
        public string SmokeTreatDrugNicotine { get; set; } = "2";
        public string SmokeTreatDrugBupropion { get; set; } = "2";
        public string SmokeTreatDrugVarenicline { get; set; } = "2";
        public string SmokeTreatNhisProgramLink { get; set; } = "2";
        public string SmokeTreatNonSmokeService { get; set; } = "2";
        public string SmokeTreatEtc { get; set; } = "2";

        /// <summary>
        /// SmokeTreatEtc1 with SmokeTreatEtcContent1 forms a second etc pair, separate from
        /// SmokeTreatEtc and SmokeTreatEtcContent. Each pair joins a "2"-defaulted option with a
        /// null text field.
        /// </summary>
        public string SmokeTreatEtc1 { get; set; } = "2";
        public string SmokeTreatEtcContent { get; set; }
        public string SmokeTreatEnoughWater { get; set; } = "2";
        public string SmokeTreatGumCandySnack { get; set; } = "2";
        public string SmokeTreatBathShower { get; set; } = "2";
        public string SmokeTreatRelaxMeditation { get; set; } = "2";
        public string SmokeTreatWalkMotive { get; set; } = "2";
        public string SmokeTreatEtcContent1 { get; set; }
        public string SmokeTreatEtcOpinion { get; set; }
        /// <summary>
        /// A separate string from DrinkingScore, and this class does not link the two.
        /// </summary>
        public string DrinkTreatScoreAudit { get; set; }
        /// <summary>
        /// Every drinking treatment flag from here to DrinkTreatComplication defaults to "2". Only
        /// DrinkTreatEtcContent, DrinkTreatStatus and DrinkTreatEtcOpinion start null.
        /// </summary>
        public string DrinkTreatChoice { get; set; } = "2";
        public string DrinkTreatDepressFear { get; set; } = "2";
        public string DrinkTreatStomachDisease { get; set; } = "2";
        public string DrinkTreatHypertension { get; set; } = "2";
        public string DrinkTreatHeartDisease { get; set; } = "2";
        public string DrinkTreatDiabetes { get; set; } = "2";
        public string DrinkTreatStroke { get; set; } = "2";
        public string DrinkTreatDyslipidemia { get; set; } = "2";
        public string DrinkTreatEtc { get; set; } = "2";
        public string DrinkTreatEtcContent { get; set; }
        public string DrinkTreatHabitStay { get; set; } = "2";
        public string DrinkTreatHabitChange { get; set; } = "2";
        public string DrinkTreatNoDrinkUntilRecovery { get; set; } = "2";
        public string DrinkTreatNoDrink { get; set; } = "2";
        public string DrinkTreatSupplement { get; set; } = "2";
        public string DrinkTreatComplication { get; set; } = "2";
        public string DrinkTreatStatus { get; set; }
        public string DrinkTreatEtcOpinion { get; set; }
        /// <summary>
        /// Starts null, while the option flags from ExerciseTreatChoice through ExerciseTreatEtc
        /// default to "2".
        /// </summary>
        public string ExerciseTreatLevel { get; set; }
        public string ExerciseTreatChoice { get; set; } = "2";
        public string ExerciseTreatFastWalk { get; set; } = "2";
        public string ExerciseTreatWalk { get; set; } = "2";
        public string ExerciseTreatClimbing { get; set; } = "2";
        public string ExerciseTreatSwimming { get; set; } = "2";
        public string ExerciseTreatUnderWater { get; set; } = "2";
        public string ExerciseTreatBicycle { get; set; } = "2";
        public string ExerciseTreatAerobic { get; set; } = "2";
        public string ExerciseTreatDance { get; set; } = "2";
        public string ExerciseTreatYoga { get; set; } = "2";
        public string ExerciseTreatBrawn { get; set; } = "2";
        public string ExerciseTreatEtc { get; set; } = "2";


        /// <summary>
        /// Kind, time and frequency default to "1", unlike the "2" option flags around them. The
        /// content, hour, etc-hour and times fields stay null.
        /// </summary>
        public string ExerciseTreatKind { get; set; } = "1";
        public string ExerciseTreatEtcContent { get; set; }
        public string ExerciseTreatHour { get; set; }
        public string ExerciseTreatHourEtc { get; set; }
        public string ExerciseTreatTime { get; set; } = "1";

        public string ExerciseTreatTimes { get; set; }
        public string ExerciseTreatFrequency { get; set; } = "1";

        /// <summary>
        /// The condition flags default to "2" through ExerciseTreatEtc1. The content and opinion
        /// after them start null.
        /// </summary>
        public string ExerciseTreatOverWeight { get; set; } = "2";
        public string ExerciseTreatStress { get; set; } = "2";
        public string ExerciseTreatHypertension { get; set; } = "2";
        public string ExerciseTreatDiabetes { get; set; } = "2";
        public string ExerciseTreatHeartDisease { get; set; } = "2";
        public string ExerciseTreatStroke { get; set; } = "2";
        public string ExerciseTreatDyslipidemia { get; set; } = "2";
        public string ExerciseTreatOsteoporosis { get; set; } = "2";
        public string ExerciseTreatArthralgia { get; set; } = "2";
        public string ExerciseTreatFallHurt { get; set; } = "2";
        public string ExerciseTreatDepression { get; set; } = "2";
        public string ExerciseTreatEtc1 { get; set; } = "2";
        public string ExerciseTreatEtcContent1 { get; set; }
        public string ExerciseTreatEtcOpinion { get; set; }
        /// <summary>
        /// Starts null, while every nutrition treatment flag from NutritionTreatChoice to
        /// NutritionTreatEtc defaults to "2".
        /// </summary>
        public string NutritionTreatLifeStyle { get; set; }

        public string NutritionTreatChoice { get; set; } = "2";
        public string NutritionTreatMilkYogurt { get; set; } = "2";
        public string NutritionTreatBeanCurdFishMeat { get; set; } = "2";
        public string NutritionTreatSalad { get; set; } = "2";
        public string NutritionTreatSteamThanFry { get; set; } = "2";
        public string NutritionTreatLeanMeat { get; set; } = "2";
        public string NutritionTreatNoSugarSnack { get; set; } = "2";
        public string NutritionTreatNoSalt { get; set; } = "2";
        public string NutritionTreatEatBreakfast { get; set; } = "2";
        public string NutritionTreatEatEqually { get; set; } = "2";
        public string NutritionTreatNoEatOut { get; set; } = "2";
        public string NutritionTreatHypertension { get; set; } = "2";
        public string NutritionTreatDiabetes { get; set; } = "2";
        public string NutritionTreatHeartDisease { get; set; } = "2";
        public string NutritionTreatDyslipidemia { get; set; } = "2";
        public string NutritionTreatStroke { get; set; } = "2";
        public string NutritionTreatVascularDisease { get; set; } = "2";

        public string NutritionTreatOsteoporosis { get; set; } = "2";
        public string NutritionTreatOverWeight { get; set; } = "2";
        public string NutritionTreatGout { get; set; } = "2";
        public string NutritionTreatEtc { get; set; } = "2";
        public string NutritionTreatEtcContent { get; set; }
        public string NutritionTreatEtcOpinion { get; set; }
        /// <summary>
        /// Weight, abdominal obesity and disease risk start null. The option flags from
        /// ObesityTreatChoice through ObesityTreatEtc1 default to "2".
        /// </summary>
        public string ObesityTreatWeight { get; set; }
        public string ObesityTreatAbdominalObesity { get; set; }
        public string ObesityTreatDiseaseRisk { get; set; }
        public string ObesityTreatChoice { get; set; } = "2";
        public string ObesityTreatReduceEat { get; set; } = "2";
        public string ObesityTreatReduceEatMidnight { get; set; } = "2";
        public string ObesityTreatReduceFastFood { get; set; } = "2";
        public string ObesityTreatSmoking { get; set; } = "2";
        public string ObesityTreatDrinking { get; set; } = "2";
        public string ObesityTreatExercise { get; set; } = "2";
        public string ObesityTreatNutrition { get; set; } = "2";
        public string ObesityTreatDrugCure { get; set; } = "2";
        public string ObesityTreatEtc { get; set; } = "2";
        public string ObesityTreatHeartAttack { get; set; } = "2";
        public string ObesityTreatDiabetes { get; set; } = "2";
        public string ObesityTreatStroke { get; set; } = "2";
        public string ObesityTreatHypertension { get; set; } = "2";
        public string ObesityTreatDyslipidemia { get; set; } = "2";
        public string ObesityTreatVascularDisease { get; set; } = "2";
        public string ObesityTreatSleepApnea { get; set; } = "2";
        public string ObesityTreatArthritis { get; set; } = "2";
        public string ObesityTreatIncontinenceOfUrine { get; set; } = "2";
        public string ObesityTreatGallDisease { get; set; } = "2";
        public string ObesityTreatEtc1 { get; set; } = "2";
        /// <summary>
        /// The target choice, percent, target weight, period and reduced weight are separate
        /// nullable strings. Nothing here keeps them consistent with one another, so any value that
        /// depends on another must be worked out by the caller after parsing.
        /// </summary>
        public string ObesityTreatTargetWeightChoice { get; set; }
        public string ObesityTreatReducePercent { get; set; }
        public string ObesityTreatTargetWeight { get; set; }
        public string ObesityTreatTargetPeriod { get; set; }
        public string ObesityTreatReduceWeight { get; set; }
        public string ObesityTreatEtcContent { get; set; }
        public string ObesityTreatEtcContent1 { get; set; }
        public string ObesityTreatEtcOpinion { get; set; }
        /// <summary>
        /// The two user IDs sit beside DoctorName and MainDoctorName but are not tied to them in
        /// this class.
        /// </summary>
        public string DoctorUserID { get; set; }
        public string MainDoctorUserID { get; set; }
        /// <summary>
        /// The seven Except flags are the class's only booleans, and each is named after one
        /// question block above. With no initializer each reads false until a caller sets it.
        /// </summary>
        public bool ExceptSmoking { get; set; }
        public bool ExceptDrinking { get; set; }
        public bool ExceptExercise { get; set; }
        public bool ExceptNutrition { get; set; }
        public bool ExceptObesity { get; set; }
        public bool ExceptDepression { get; set; }
        public bool ExceptCognitive { get; set; }
    }
}
