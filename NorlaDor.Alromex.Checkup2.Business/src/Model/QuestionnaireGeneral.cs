namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    /// <summary>
    /// Answers to the general questionnaire. Every answer is a string, so a flag that was never
    /// answered stays null rather than "0". Code reading these fields has to treat null, an empty
    /// string and "0" as separate cases, or map them together on purpose.
    /// </summary>
    public class QuestionnaireGeneral
    {
        //[기간]
        //ResultWGeneral.05-3 > 현재 치료중이거나 과거에 진단받은 적 있는 질병 및 건강문제
        //ResultWGeneral.06-3 > 현재 약물치료중인 질병 및 건강문제

        #region ResultWGeneral.05-3 > 현재 치료중이거나 과거에 진단받은 적 있는 질병 및 건강문제
        //뇌졸중
        public string MedicalHistoryProblemStroke           { get; set; } // 0, 1
        //심장병
        public string MedicalHistoryProblemHeartDisease     { get; set; } // 0, 1
        //고혈압
        public string MedicalHistoryProblemHypertension     { get; set; } // 0, 1
        //당뇨병
        public string MedicalHistoryProblemDiabetic         { get; set; } // 0, 1
        //이상지질혈증
        public string MedicalHistoryProblemDyslipidemia     { get; set; } // 0, 1
        //폐결핵
        public string MedicalHistoryProblemPhthisis         { get; set; } // 0, 1
        //우울증 
        public string MedicalHistoryProblemDepression       { get; set; } // 0, 1
        //초기정신병 
        public string MedicalHistoryProblemEarlyPsychosis   { get; set; } // 0, 1
        //C형간염
        public string MedicalHistoryProblemHepatitisC       { get; set; } // 0, 1
        //기타질환 
        public string MedicalHistoryProblemOther            { get; set; }
        #endregion

        #region ResultWGeneral.06-3 > 현재 약물치료중인 질병 및 건강문제
        //뇌졸중
        public string MedicalHistoryMedicationProblemStroke         { get; set; } // 0, 1
        //심장병
        public string MedicalHistoryMedicationHeartDisease          { get; set; } // 0, 1
        //고혈압
        public string MedicalHistoryMedicationHypertension          { get; set; } // 0, 1
        //당뇨병
        public string MedicalHistoryMedicationDiabetic              { get; set; } // 0, 1
        //이상지질혈증
        public string MedicalHistoryMedicationDyslipidemia          { get; set; } // 0, 1
        //폐결핵
        public string MedicalHistoryMedicationPhthisis              { get; set; } // 0, 1
        //우울증 
        public string MedicalHistoryMedicationDepression            { get; set; } // 0, 1
        //초기정신병 
        public string MedicalHistoryMedicationEarlyPsychosis        { get; set; } // 0, 1
        //C형간염
        public string MedicalHistoryMedicationHepatitisC            { get; set; } // 0, 1
        //기타질환 
        public string MedicalHistoryMedicationOther                 { get; set; }
        #endregion


        //[기간]
        //ResultWFamily.07 > 일반 가족력
        //뇌졸중
        public string FamilyHistoryStroke       { get; set; } // 0,1
        //심장병
        public string FamilyHistoryHeartDisease { get; set; } // 0,1
        //고혈압
        public string FamilyHistoryHypertension { get; set; } // 0,1
        //당뇨병
        public string FamilyHistoryDiabetic     { get; set; } // 0,1
        //기타질환 
        public string FamilyHistoryOther        { get; set; }

        //ResultWFamily.08 > HBV항원/항체표지자
        public string HepatitisBTypeAntigenHolder { get; set; }


        //[기간]ResultWFamily.01~02 > 질문-1  : 니코틴 1개비 이상 흡연 경험
        public string SmokingExperience { get; set; }
        //[기간]ResultWFamily.03 > 질문-2  : 과거 흡연자 중, 현재도 흡연하고 있습니다.
        public string SmokingMaintain { get; set; }
        //[기간]ResultWFamily.03-2 > 질문-2  : 총 흡연 기간 (년)
        public string SmokingTotalYear { get; set; }
        //[기간]ResultWFamily.03-3 > 질문-2  : 하루 평균 (개비)
        public string SmokingOneDayAvg { get; set; }
        //[기간]ResultWFamily.04 > 질문-3  : 끊은 지 몇 년 경과했나요? (년)               
        public string SmokingQuitYear { get; set; }

        //[기간]ResultWFamily.09 > 질문-1: 전자담배 경험  01~02
        public string ElectronicSmokingExperience { get; set; }
        //[기간]ResultWFamily.10 > 질문-2: 과거 전자담배 흡연자 중 현재도 흡연하고 있습니까? 0,1
        public string ElectronicSmokingMaintain { get; set; }
        //[기간]ResultWFamily.10-2 > 질문-2: 총 흡연 기간(년)
        public string ElectronicSmokingTotalYear { get; set; }
        //[기간]ResultWFamily.10-3 > 질문-2: 하루평균(개비) 
        public string ElectronicSmokingOneDayAvg { get; set; }
        //[기간]ResultWFamily.11 > 질문-3:  몇 년 끊었나요? 
        public string ElectronicSmokingQuitYear { get; set; }

        //[기간]ResultWFamily.02-4 > 액상형전자담배(궐련형전자담배 제외) 경험  0(없음), 1(있음)
        public string LiquidElectronicCigarettesExperience { get; set; }
        //[기간]ResultWFamily.02-5 > 최근 1개월간 액상형전자담배 사용경험 0,2(3개월 ~ 1개월 미만),3(1개월 이상)
        public string LiquidElectronicCigarettesExperienceRecentMonth { get; set; }

        //[기간]ResultWFamily.03-4 > 금연자만 답변 > 금연 전 흡연기간 (년) 
        public string SmokingYearBeforeNonSmoking { get; set; }
        //[기간]ResultWFamily.03-5 > 금연자만 답변 > 금연 전 하루평균 (개비)  
        public string SmokingAmountBeforeNonSmoking { get; set; }
        //[기간]ResultWFamily.04-2 > 금연자만 답변 > 금연 경과년수 (년)   
        public string SmokingQuitYearAfterNonSmoking { get; set; }
        //[기간]ResultWFamily.03-6 > : 현재흡연자만, 흡연기간(년) 
        public string SmokingYearUpToNow { get; set; }
        //[기간]ResultWFamily.03-7 > 현재흡연자만, 하루평균(개비) 
        public string SmokingAmountUpToNow { get; set; }


        //[기간]ResultWFamily.11-2  질문-4(궐련형전자담배): 궐련형전자담배(연초형) 경험 (0: 경험없음, 1: 경험있음)
        public string ElectronicCigarettesExperience { get; set; }
        //[기간]ResultWFamily.11-3  : 궐련형전자담배(연초형) 사용 경험(최근 1개월간) (3개월~1개월미만(2), 1개월이상(3))
        public string ElectronicCigarettesExperienceRecentMonth { get; set; }


        //[기간]ResultWDrink.01 > 질문-1: 음주횟수 : 단위(1: 일, 2: 주, 3: 월, 4: 년)
        public string DrinkingCountUnit { get; set; }
        //[기간]ResultWDrink.01-2 > 질문-1: 음주횟수 : 단위 개수(1 ~ 7)
        public string DrinkingCount     { get; set; }


        //ResultWDrink.01-3~26 > 1주일에 술을 마실 때 평균 음주량 (소주 1잔: 50cc / 소주 1병: 500cc / 소주 반병: 250cc / 맥주 1캔: 250cc / 맥주 1병: 500cc / 양주 1잔: 50cc / 양주 1병: 700cc / 탁주 1잔: 80cc / 탁주 1병: 500cc / 와인 1잔: 90cc / 와인 1병: 700cc) 
        #region 평균 음주량
        public string AverageSojuAmountGlass        { get; set; } //제품 소주(잔)
        /// <summary>
        /// These four soju fields record one amount in glass, bottle, can or cc units. Using the
        /// volumes in the header, 3 glasses and 1 bottle come to 3 × 50 + 500 = 650cc. Because each
        /// field is a string, it must be parsed before summing, and a blank field has to count as
        /// zero, not as a parse failure.
        /// </summary>
        public string AverageSojuAmountBottle       { get; set; } //제품 소주(병)
        public string AverageSojuAmountCan          { get; set; } //제품 소주(캔)
        public string AverageSojuAmountcc           { get; set; } //제품 소주(cc)
        public string AverageBeerAmountGlass        { get; set; } //맥주(잔)
        public string AverageBeerAmountBottle       { get; set; } //맥주(병)
        /// <summary>
        /// This field's own note gives 500cc per can, while the section header lists a beer can at
        /// 250cc. Any code that converts cans to cc has to pick one figure and use it for both the
        /// average and the maximum fields.
        /// </summary>
        public string AverageBeerAmountCan          { get; set; } //맥주(캔/500cc)
        public string AverageBeerAmountcc           { get; set; } //맥주(cc)
        public string AverageLiquorAmountGlass      { get; set; } //양주(잔)
        public string AverageLiquorAmountBottle     { get; set; } //양주(병)
        public string AverageLiquorAmountCan        { get; set; } //양주(캔)
        public string AverageLiquorAmountcc         { get; set; } //양주(cc)
        public string AverageMakgeolliAmountGlass   { get; set; } //막걸리(잔)
        public string AverageMakgeolliAmountBottle  { get; set; } //막걸리(병)
        public string AverageMakgeolliAmountCan     { get; set; } //막걸리(캔)
        public string AverageMakgeolliAmountcc      { get; set; } //막걸리(cc)
        public string AverageWineAmountGlass        { get; set; } //와인(잔)
        public string AverageWineAmountBottle       { get; set; } //와인(병)
        public string AverageWineAmountCan          { get; set; } //와인(캔)
        public string AverageWineAmountcc           { get; set; } //와인(cc)
        #endregion

        //ResultWDrink.01-27~50 > 한번 이상 음주 시 최대 음주량
        #region 최대 음주량
        public string MaxSojuAmountGlass            { get; set; } //제품 소주(잔)
        /// <summary>
        /// The maximum-amount fields mirror the average-amount fields one for one. Keep the two
        /// blocks in the same order and with the same units, so that a single conversion routine
        /// can serve both.
        /// </summary>
        public string MaxSojuAmountBottle           { get; set; } //제품 소주(병)
        public string MaxSojuAmountCan              { get; set; } //제품 소주(캔)
        public string MaxSojuAmountcc               { get; set; } //제품 소주(cc)
        public string MaxBeerAmountGlass            { get; set; } //맥주(잔)
        public string MaxBeerAmountBottle           { get; set; } //맥주(병)
        /// <summary>
        /// This has the same can-volume note as the average beer can field. Use one figure for
        /// both.
        /// </summary>
        public string MaxBeerAmountCan              { get; set; } //맥주(캔/500cc)
        public string MaxBeerAmountcc               { get; set; } //맥주(cc)
        public string MaxLiquorAmountGlass          { get; set; } //양주(잔)
        public string MaxLiquorAmountBottle         { get; set; } //양주(병)
        public string MaxLiquorAmountCan            { get; set; } //양주(캔)
        public string MaxLiquorAmountcc             { get; set; } //양주(cc)
        public string MaxMakgeolliAmountGlass       { get; set; } //막걸리(잔)
        public string MaxMakgeolliAmountBottle      { get; set; } //막걸리(병)
        public string MaxMakgeolliAmountCan         { get; set; } //막걸리(캔)
        public string MaxMakgeolliAmountcc          { get; set; } //막걸리(cc)
        public string MaxWineAmountGlass            { get; set; } //와인(잔)
        public string MaxWineAmountBottle           { get; set; } //와인(병)
        public string MaxWineAmountCan              { get; set; } //와인(캔)
        public string MaxWineAmountcc               { get; set; } //와인(cc)
        #endregion

        //ResultWExercise.2 > 고강도신체활동
        public string ExerciseHighCountPerWeek      { get; set; } //주당 일 수 (0~7)
        /// <summary>
        /// Hours and minutes are kept in separate strings. For example, 1 hour and 30 minutes is
        /// stored as "1" and "30", which is 90 minutes once both are parsed and combined. Blank
        /// minutes should count as zero.
        /// </summary>
        public string ExerciseHighHourPerDay        { get; set; } //하루당 활동시간
        public string ExerciseHighMinutePerDay      { get; set; } //하루당 활동시간
        //ResultWExercise.3 > 중등도신체활동
        public string ExerciseModerateCountPerWeek  { get; set; } //주당 일 수 (0~7)
        /// <summary>
        /// This field is split the same way as the high-intensity time. Combine it with the minute
        /// field before comparing against any per-day threshold.
        /// </summary>
        public string ExerciseModerateHourPerDay    { get; set; } //하루당 활동시간
        public string ExerciseModerateMinutePerDay  { get; set; } //하루당 활동시간
        //ResultWExercise.4 > 근력강화활동
        public string ExerciseWeightCountPerWeek    { get; set; } //주당 일 수(0,1~7)

        //ResultWExtra.01 > 가족력 문제 및 위험인자
        public string ExtraElderInfluenzaImmunization   { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(독감예방접종)  0,1
        /// <summary>
        /// The 65-and-over items carry the age condition only in their notes. Nothing in this class
        /// enforces it, so for younger examinees these fields may simply be left null.
        /// </summary>
        public string ExtraElderPneumoniaImmunization   { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(폐렴예방접종)  0,1
        public string ExtraElderDailyPerformMeal        { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(식사)  0,1
        public string ExtraElderDailyPerformClothes     { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(옷 입기)  0,1
        public string ExtraElderDailyPerformToilet      { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(화장실)  0,1
        public string ExtraElderDailyPerformBath        { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(목욕)  0,1
        public string ExtraElderDailyPerformCook        { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(요리)  0,1
        /// <summary>
        /// Unlike its neighbours, this item is not limited to the 65-and-over group, so it may hold
        /// an answer for any examinee.
        /// </summary>
        public string ExtraDailyPerformWalk             { get; set; } //문제가 없는 경우 A09 질문을 포함하여 모든 질문 : 가족력 문제 및 위험인자(걷기)  0,1
        public string ExtraElderFalling                 { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(낙상가능성)  0,1
        public string ExtraElderDysuria                 { get; set; } //65세 이상 인원대상: 가족력 문제 및 위험인자(배뇨장애)  0,1
    }
}
