namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    /// <summary>
    /// Lifestyle-assessment answers, plus the judgment and result fields that are filled when the
    /// assessment is saved. All answers are strings except the three pass flags, which are bools.
    /// </summary>
    public class QuestionnaireLifeStyle
    {
        #region 흡연
        //ResultWSmoking.01 금연 계획
        public string NoSmokingPlan		    	{ get; set; }
        //ResultWSmoking.02 금연 자신
        public string AssureNoSmoking			{ get; set; }
        //ResultWSmoking.03 아침에 제일 처음 피우는 담배
        public string FirstMorningSmoking		{ get; set; }
        //ResultWSmoking.04 금연구역에서 참기 어려운 것
        public string UnbearableNoSmoking		{ get; set; }
        //ResultWSmoking.05 가장 좋아하는 담배
        public string FavoriteSmoking			{ get; set; }
        //ResultWSmoking.06 평균 흡연량
        public string SmokingCount				{ get; set; }
        //ResultWSmoking.07 집중해서 흡연하기 수월한 때
        public string ConcentrateSmoking		{ get; set; }
        /// <summary>
        /// This field sits between items 07 and 08 and has no item code of its own. Whatever reads
        /// or writes the smoking block has to match it by property name, not by position.
        /// </summary>
        public string SickSmoking				{ get; set; }
        //ResultWSmoking.08 흡연에 대한 평가
        public string SmokingEvaluation			{ get; set; }
        #endregion

        #region 음주
        //ResultWDringking.01
        public string DrinkingTimes	            { get; set; }
        //ResultWDringking.02
        public string DrinkingSojuQuantity	    { get; set; }
        //ResultWDringking.03
        public string DrinkingEtcQuantity	    { get; set; }
        //ResultWDringking.04
        public string DrinkingTimesOver6Glasses	{ get; set; }
        //ResultWDringking.05
        public string UncontrolledDrinking	    { get; set; }
        //ResultWDringking.06
        public string DrinkingAffectLiving	    { get; set; }
        //ResultWDringking.07
        public string MorningDrinking	        { get; set; }
        //ResultWDringking.08
        public string RegretDrinking	        { get; set; }
        //ResultWDringking.09
        public string DisrememberDrinking	    { get; set; }
        //ResultWDringking.10
        public string HurtDrinking	            { get; set; }
        //ResultWDringking.11
        public string StopDrinking	            { get; set; }
        #endregion

        #region 운동
        //ResultWExercise.01	고강도신체활동
        public string		 WorkingHighExercise		       { get; set; }			//예(1) 아니오(0)
        //ResultWExercise.01-2	고강도신체활동 - 일주일 횟수
        public string		 WorkingHighExercisePerWeek		   { get; set; }			//0,1~7
        //ResultWExercise.01-3	고강도신체활동 - 일 시간
        public string		 WorkingHighExerciseHourPerDay	   { get; set; }			//일 시간
        //ResultWExercise.01-4	고강도신체활동 - 일 분
        public string		 WorkingHighExerciseMinutePerDay   { get; set; }			//일 분
        //ResultWExercise.01-5 중등도신체활동
        public string      WorkingModerateExercise				{ get; set; } 
        //ResultWExercise.01-6 중등도신체활동 - 일주일 횟수
        public string      WorkingModerateExercisePerWeek		{ get; set; } 	
        //ResultWExercise.01-7 중등도신체활동 - 일 시간
        public string      WorkingModerateExerciseHourPerDay	{ get; set; } 
        //ResultWExercise.01-8 중등도신체활동 - 일 분
        public string      WorkingModerateExerciseMinutePerDay	{ get; set; }

        //ResultWExercise.02	걷기 ~ 이동하기위해 걷기/자전거타기
        public string		 MovePlaceWalkBike				    { get; set; }			//예(1) 아니오(0)
        //ResultWExercise.02-2	걷기 ~ 이동하기위해 걷기/자전거타기 - 일주일 횟수
        public string		 MovePlaceWalkBikePerWeek			{ get; set; }			//0,1~7
        //ResultWExercise.02-3	걷기 ~ 이동하기위해 걷기/자전거타기 - 일 시간
        public string		 MovePlaceWalkBikeHourPerDay		{ get; set; }			//일 시간
        //ResultWExercise.02-4	걷기 ~ 이동하기위해 걷기/자전거타기 - 일 분
        public string		 MovePlaceWalkBikeMinutePerDay		{ get; set; }			//일 분
        //ResultWExercise.02-5 이동하기위해 고강도운동
        public string      MovePlaceHighExercise					{ get; set; } 
        //ResultWExercise.02-6 이동하기위해 고강도운동 - 일주일 횟수
        public string      MovePlaceHighExercisePerWeek			{ get; set; } 	
        //ResultWExercise.02-7 이동하기위해 고강도운동 - 일 시간
        public string      MovePlaceHighExerciseHourPerDay		{ get; set; } 
        //ResultWExercise.02-8 이동하기위해 고강도운동 - 일 분
        public string      MovePlaceHighExerciseMinutePerDay	{ get; set; }
        //ResultWExercise.02-9 이동하기위해 중등도운동
        public string      MovePlaceModerateExercise				{ get; set; } 	
        //ResultWExercise.02-10 이동하기위해 중등도운동 - 일주일 횟수
        public string      MovePlaceModerateExercisePerWeek		{ get; set; }
        //ResultWExercise.02-11 이동하기위해 중등도운동 - 일 시간
        public string      MovePlaceModerateExerciseHourPerDay	{ get; set; }
        //ResultWExercise.02-12 이동하기위해 중등도운동 - 일 분
        public string      MovePlaceModerateExerciseMinutePerDay	{ get; set; }


        //ResultWExercise.03 하루 평균 누워서 보내는 시간		(시간)
        public string      LieHourPerDay		               { get; set; }
        //ResultWExercise.04 하루 평균 누워서 보내는 시간		(분)
        public string      LieMinutePerDay	                   { get; set; }
        //ResultWExercise.05	최근 1주일 동안 10회 이상의 근력운동
        public string      ExerciseWeight		               { get; set; }

        //ResultWExtra.02 운동을 하지 않는 이유
        public string		     HeartProblemExercise	        { get; set; }	//심장에 문제가 있음	    0,1
        /// <summary>
        /// Each reason for not exercising is a separate "0"/"1" string, so several reasons can be
        /// set at once. Free-text reasons go in ReasonForNoExercise, not in these flags.
        /// </summary>
        public string		     HeartacheExercise		        { get; set; }	//운동하면 가슴이 아픔	    0,1
        public string		     HeartacheWithoutExercise	    { get; set; }	//운동을 하지 않아도 가슴이 아픔	 0,1
        public string		     LoseBalance			        { get; set; }	//균형을 잃고 넘어진 적 인음	0,1
        public string		     BornProblem			        { get; set; }	//출산 직후	 0,1
        public string		     PrescriptionForBloodPressure	{ get; set; }	//혈압을 위한 처방받음	 0,1
        /// <summary>
        /// This is a free-text memo, not a flag. Its length and content are not limited here.
        /// </summary>
        public string		     ReasonForNoExercise		    { get; set; }	//운동하지 않는 이유 - 기타    메모 (text)
        #endregion

        #region 영양
        //ResultWNutrition.01 우유 및 유제품 섭취 (1일, 0,1)
        public string		DrinkDairy             { get; set; }
        //ResultWNutrition.02 육류 및 어류와 같은 단백질 (1일, 0, 1)
        public string		EatMeatFishProtein         { get; set; }
        //ResultWNutrition.03-3 과일 및 채소 (1일 2회 이상, 0,1)
        public string		EatVegetable           { get; set; }
        //ResultWNutrition.04-2 포화지방이 있는 과일 (1일, 0,1)
        public string		EatFruit             { get; set; }
        //ResultWNutrition.05-3 튀김/부침(1주일, 0~7)
        public string		EatFriedFoodTimes           { get; set; }
        //ResultWNutrition.06-3 콜레스테롤 높은 동물성 식품(1주일, 0~7)
        public string		EatHighCholesterolTimes	                { get; set; }
        //ResultWNutrition.07-3 간식(1주일, 0~7)
        public string		EatSnack	             { get; set; }
        //ResultWNutrition.08-3 짠음식 섭취(1주일, 0~7)
        public string		EatSaltyFood	               { get; set; }


        //ResultWNutrition.09-3 규칙적 식사(0,1)
        public string		RegularMeal         { get; set; }
        //ResultWNutrition.10-2 식생활종류(1: 서구식, 2: 해산물, 3: 옛날 3식사, 4: 고기, 5: 채식, 6: 폭식, 7: 기타)
        public string		EatFoodType         { get; set; }
        //ResultWNutrition.11 외식 정도 한달 4번이상(0,1)
        public string		EatOutTimes         { get; set; }
        //ResultWNutrition.12-2 전반적 식습관(1: 전혀 건강하지 않음, 2: 별로, 3: 그저 그렇다, 4: 건강하다, 5: 매우 건강하다.)
        public string		NutritionEvaluation         { get; set; }
        //ResultWNutrition.13 우유 및 유제품 섭취(0~4회)
        public string		NutritionDairy         { get; set; }
        //ResultWNutrition.14 육류,해산물,콩류 단백질섭취(0~4회)
        public string		NutritionProtein     { get; set; }
        //ResultWNutrition.15 녹황색 , 기타 야채 채소섭취(0~4회)
        public string		NutritionVegetable               { get; set; }
        //ResultWNutrition.16 기름진 음식 섭취(0~4회)
        public string		NutritionFat	             { get; set; }
        //ResultWNutrition.17 단음식 섭취(0~4회)
        public string		NutritionSugar	             { get; set; }
        //ResultWNutrition.18 짠음식 섭취(0~4회)
        public string		NutritionSalt	             { get; set; }
        //ResultWNutrition.19 아침식사(1일, 0~4회)
        public string		NutritionBreakfast	               { get; set; }
        //ResultWNutrition.20 규칙적으로 하루 세끼 식단(0,3)
        public string		NutritionEvenly	                { get; set; }
        #endregion

        #region 비만
        //ResultWObesitySourc.01 10 kg 이상 체중증가
        public string		GainWeightOver10kg	                { get; set; }
        //ResultWObesitySourc.02 체중감량 시도횟수 2회 이상
        public string		WeightLossNumberOfAttempts             { get; set; }
        //ResultWObesitySourc.03 현재체중을 유지하거나 감량하기위한 적극적인 노력
        public string	InterestedInMaintainingWeight         { get; set; }
        #endregion

        #region 정신건강PHQ-9
        //ResultWMentalPHQ-9.01 >> 재미(흥미)
        public string		UnInteresting	                { get; set; }
        //ResultWMentalPHQ-9.03 >> 우울감
        public string		Melancholy	             { get; set; }
        //ResultWMentalPHQ-9.05 >> 수면장애
        public string		Insomnia	           { get; set; }
        //ResultWMentalPHQ-9.07 >> 피로감
        public string		Tired	               { get; set; }
        //ResultWMentalPHQ-9.09 >> 식욕감퇴
        public string		Appetite	               { get; set; }
        //ResultWMentalPHQ-9.11 >> 지속감
        public string		BadMan	                { get; set; }
        //ResultWMentalPHQ-9.13 >> 빠른 ~ 늦은 행동발달
        public string		BusyBrain	             { get; set; }
        //ResultWMentalPHQ-9.15 >> 초조감
        public string		Restlessness	              { get; set; }
        //ResultWMentalPHQ-9.17 >> 자살 또는 자해
        public string		SelfInjury	           { get; set; }
        #endregion


        #region LONGJIN_CPRS (필수질문 8/13)
        //LONGJIN_CPRS.01	내 생각에는 숨겨진 의미가 있는 것 같다.
        public string	HasHiddenMeaningFeelingFrequency	        {get;set;}
        //LONGJIN_CPRS.02	사람들은 대체로 겉과 속이 다르다.
        public string	FeelsPeopleAreDeceptiveFrequency	        {get;set;}
        //LONGJIN_CPRS.03	나는 남들이 괴롭히고 있다고 느낀다.
        public string	FeelsBulliedFrequency	                    {get;set;}
        //LONGJIN_CPRS.04	나를 둘러싸고 음모가 꾸며지고 있다고 느낀다.
        public string	FeelsSurroundedByConspiracyFrequency	    {get;set;}
        //LONGJIN_CPRS.05	사람들은 내 외모를 보고 판단한다.
        public string	FeelsJudgedByAppearanceFrequency	        {get;set;}
        //LONGJIN_CPRS.06	가끔은 전자기기의 영향을 받는다는 느낌이 든다.
        public string	FeelsInfluencedByElectronicsFrequency	    {get;set;}
        //LONGJIN_CPRS.07	가끔은 누군가 내 생각을 훔쳐간다는 느낌이 든다.
        public string	FeelsThoughtsAreStolenFrequency	            {get;set;}
        //LONGJIN_CPRS.08	내 생각은 더 이상 내 것처럼 느껴지지 않는다.
        public string	FeelsThoughtsAreNotOwnFrequency	            {get;set;}
        #region Short form (5문항 시트)
        //LONGJIN_CPRS.09	누군가 내 생각을 들을 수 있을지 두렵다.
        public string	FearsOthersCanHearThoughtsFrequency	        {get;set;}
        //LONGJIN_CPRS.10	다른 사람이 내 생각을 따라 말할 때가 있다.
        public string	ExperiencesEchoedThoughtsFrequency	        {get;set;}
        //LONGJIN_CPRS.11	때로는 내가 다른 힘에 이끌려 하는 것 같은 느낌이 든다.
        public string	FeelsControlledByForceFrequency	            {get;set;}
        //LONGJIN_CPRS.12	나와 똑같이 생긴 사람이 있다고 느낀다.
        public string	PerceivesDoppelgangersFrequency	            {get;set;}
        //LONGJIN_CPRS.13	혼자 있을 때 소리가 들린다.
        public string	HearsVoicesWhenAloneFrequency	            {get;set;}
        #endregion
        #region Full form (8문항 시트 8문항 존재)
        //LONGJIN_CPRS.14	혼자 있을 때 대화하는 소리가 들린다.
        public string	HearsConversationsWhenAloneFrequency	    {get;set;}
        //LONGJIN_CPRS.15	보이지 않는 실체를 본다.
        public string	SeesUnseenEntitiesFrequency	                {get;set;}
        #endregion
        #endregion



        #region LONGJIN_CPRS.16 (8문항 검사후 나타난 일시, 기간값(2개))
        //LONGJIN_CPRS.16 내 생각에는 숨겨진 의미가 있는 것 같다.
        public string		HasHiddenMeaningFeelingPain         { get; set; }
        //LONGJIN_CPRS.17 사람들은 대체로 겉과 속이 다르다.
        public string		FeelsPeopleAreDeceptivePain         { get; set; }
        //LONGJIN_CPRS.18 나는 남들이 괴롭히고 있다고 느낀다.
        public string		FeelsBulliedPain                    { get; set; }
        //LONGJIN_CPRS.19 나를 둘러싸고 음모가 꾸며지고 있다고 느낀다.
        public string		FeelsSurroundedByConspiracyPain     { get; set; }
        //LONGJIN_CPRS.20 사람들은 내 외모를 보고 판단한다.
        public string		FeelsJudgedByAppearancePain         { get; set; }
        //LONGJIN_CPRS.21 가끔은 전자기기의 영향을 받는다는 느낌이 든다.
        public string		FeelsInfluencedByElectronicsPain    { get; set; }
        //LONGJIN_CPRS.22 가끔은 누군가 내 생각을 훔쳐간다는 느낌이 든다.
        public string		FeelsThoughtsAreStolenPain          { get; set; }
        //LONGJIN_CPRS.23 내 생각은 더 이상 내 것처럼 느껴지지 않는다.
        public string		FeelsThoughtsAreNotOwnPain          { get; set; }
        #region Short form (5문항 (기간)칼럼값 존재)
        //LONGJIN_CPRS.24 누군가 내 생각을 들을 수 있을지 두렵다.
        public string		FearsOthersCanHearThoughtsPain      { get; set; }
        //LONGJIN_CPRS.25 다른 사람이 내 생각을 따라 말할 때가 있다.
        public string		ExperiencesEchoedThoughtsPain       { get; set; }
        //LONGJIN_CPRS.26 때로는 내가 다른 힘에 이끌려 하는 것 같은 느낌이 든다.
        public string		FeelsControlledByForcePain          { get; set; }
        //LONGJIN_CPRS.27 나와 똑같이 생긴 사람이 있다고 느낀다.
        public string		PerceivesDoppelgangersPain          { get; set; }
        //LONGJIN_CPRS.28 혼자 있을 때 소리가 들린다.
        public string		HearsVoicesWhenAlonePain            { get; set; }
        #endregion
        #region Full form (8문항 중  (기간)칼럼이 8문항 존재)
        //LONGJIN_CPRS.29 혼자 있을 때 대화하는 소리가 들린다.
        public string		HearsConversationsWhenAlonePain     { get; set; }
        //LONGJIN_CPRS.30 보이지 않는 실체를 본다.
        public string		SeesUnseenEntitiesPain              { get; set; }
        #endregion
        #endregion


        #region  1-1 기억력
        //ResultWMental.1-1-3	오늘의 날짜를 모른다
        public string		DontKnowDate               { get; set; }
        //ResultWMental.1-1-4	물건을 둔 장소를 찾지 못한다.
        public string		CantFindThings            { get; set; }
        //ResultWMental.1-1-5	이전에 했던 질문을 반복한다.
        public string		QuestionRepetition            { get; set; }
        //ResultWMental.1-1-6	약속을 잊어버린다
        public string		ForgetAnAppointment               { get; set; }
        //ResultWMental.1-1-7	지시나 부탁을 수행하지 못한다.
        public string		DontBringAboutSomething                { get; set; }
        //ResultWMental.1-1-8	사람의 이름을 잘 기억하지 못한다.
        public string		BadWithNames               { get; set; }
        #endregion


        #region 1-2 언어능력
        //ResultWMental.1-2-0	대화시간을 오래끌고 본론에 들어가지 못한다. 
        public string		QuestionRepetitionDoneUnderstand            { get; set; }
        #endregion


        #region 1-3 인지 및 관리 능력
        //ResultWMental.1-3-1	처음 보는 곳에서 길을 잃는 일이 있다.
        public string		LoseYourWay            { get; set; }
        //ResultWMental.1-3-2	계산하는 능력이 전보다 점점 떨어짐을 느낀다.
        public string		LowCalculation               { get; set; }
        //ResultWMental.1-3-3	예전의 나와 다른 성격으로 변했다.
        public string		ChangePersonality                { get; set; }
        //ResultWMental.1-3-4	공구 사용을 잘 하지 못한다.
        public string		PoorAtTool               { get; set; }
        //ResultWMental.1-3-5	일의 절차나 순서에 맞추어 일하지 못한다.
        public string		BadAtOrganization               { get; set; }
        #endregion


        #region 1-4 일상생활 수행능력
        //ResultWMental.1-4-1	혼자서 옷을 잘 입지 못한다.
        public string		GetDressedProperly               { get; set; }
        //ResultWMental.1-4-2	버스, 지하철 등을 혼자 잘 이용하지 못한다.
        public string		UsePublicTransportation               { get; set; }
        //ResultWMental.1-4-3	혼자서 집 밖에 잘 나갈 수 없다.
        public string		ChangeDirtyClothes               { get; set; }
        #endregion


        #region ResultWJudgmentNew.01 > 비만도 > (근거) 판정기준 >> 비만 > 복부비만 (신체계측)
        /// <summary>
        /// This holds the obesity judgment as a string with no coded range declared here. It sits
        /// apart from the questionnaire answers because it is a result, not an answer.
        /// </summary>
        public string       ObesityEvaluation                   { get; set; }
        #endregion


        #region 결과값
        /// <summary>
        /// The check-up date and the judgment date are both strings, and no format is enforced in
        /// this class. Any comparison or ordering between them must first parse them with the same
        /// format.
        /// </summary>
        public string CheckupDate          { get; set; }    //ResultWRaw.01	검진일
        /// <summary>
        /// The judgment date can differ from the check-up date. Do not derive one from the other.
        /// </summary>
        public string JudgementDate        { get; set; }    //검사일자
        /// <summary>
        /// The judging doctor and the main doctor are stored separately and may be different
        /// people.
        /// </summary>
        public string DoctorUserID         { get; set; }    //ResultWJudgmentNew.09판정 의료인 번호
        /// <summary>
        /// Both doctor fields hold user IDs as strings, not names.
        /// </summary>
        public string MainDoctorUserID     { get; set; }    //ResultMainDoctorNum	건강검진기본현황 > 건강검진기본현황.주치의사

        /// <summary>
        /// Here the result notification type is a plain string. In DefaultValue the same concept is
        /// the ResultNotificationTypes enum, so converting between the two has to map every enum
        /// member explicitly.
        /// </summary>
        public string        ResultNotificationType     { get; set; }    //결과통보구분  2026년1월2일 추가.


        //ResultMentalGuide	건강검진기본현황 > 건강검진기본현황.정신보건상담사업안내여부 (선택: 안함(0), 함(1))
        public string MentalGuide          { get; set; }




        //비만: 구강검진, 생활습관 Pass 여부
        public bool    ExceptExercise { get; set; }  //운동 Pass 여부
        /// <summary>
        /// The three pass flags default to false, which means the section is assessed unless
        /// something sets the flag to true.
        /// </summary>
        public bool    ExceptNutrition { get; set; }  //영양 Pass 여부
        /// <summary>
        /// This is the obesity pass flag. Per the note above it, setting it to true lets the
        /// obesity section be skipped.
        /// </summary>
        public bool    ExceptObesity { get; set; }   //비만 Pass 여부




        /// <summary>
        /// This starts as "2" rather than null, so a record that never sets it still carries a
        /// location type. DefaultValue.CheckupLocationType has no initializer, which means copying
        /// from an unset DefaultValue will overwrite this "2" with null.
        /// </summary>
        public string  CheckupLocationType { get; set; } = "2";   //검진장소구분
        #endregion
    }
}
