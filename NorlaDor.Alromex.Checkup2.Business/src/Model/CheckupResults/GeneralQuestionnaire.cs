namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    /// <summary>
    /// Same questions as GeneralQuestionnaire but with every property left as null, so an
    /// unanswered item stays distinguishable from an answer. It has no Depression, EarlyPsychosis
    /// or HepatitisC items, so copying between the two classes by property name leaves those unset.
    /// </summary>
    public class EmptyGeneralQuestionnaire
    {

        // //병력
        // 뇌졸증(중풍) 모름 응답없음 PF2502S
        //심근경색증(심장병) 모름 응답없음 PF2502S
        // 고혈압 모름 응답없음 PF2502S
        // 당료병(당뇨병) 모름 응답없음 PF2502S
        // 고지혈증(이상지질혈증) 모름 응답없음 PF2502S
        // 폐결핵 모름 응답없음 PF2502S
        // 기타 : PF2502S
        public string MedicalHistoryProblemStroke { get; set; }
        public string MedicalHistoryProblemHeartDisease { get; set; }
        public string MedicalHistoryProblemHypertension { get; set; }
        public string MedicalHistoryProblemDiabetic { get; set; }
        public string MedicalHistoryProblemDyslipidemia { get; set; }
        public string MedicalHistoryProblemPhthisis { get; set; }
        public string MedicalHistoryProblemOther { get; set; }


        // //치료 여부 PF2509S
        // 뇌졸증(중풍) 모름 응답없음 PF2502S
        // 심근경색증(심장병) 모름 응답없음 PF2502S
        // 고혈압 모름 응답없음 PF2502S
        // 당료병(당뇨병) 모름 응답없음 PF2502S
        // 고지혈증(이상지질혈증) 모름 응답없음 PF2502S
        // 폐결핵 모름 응답없음 PF2502S
        // 기타 : PF2502S
        public string MedicalHistoryMedicationProblemStroke { get; set; }
        public string MedicalHistoryMedicationHeartDisease { get; set; }
        public string MedicalHistoryMedicationHypertension { get; set; }
        public string MedicalHistoryMedicationDiabetic { get; set; }
        public string MedicalHistoryMedicationDyslipidemia { get; set; }
        public string MedicalHistoryMedicationPhthisis { get; set; }
        public string MedicalHistoryMedicationOther { get; set; }


        // 뇌졸중(중풍) 모름 응답없음, PF2502S
        // 심근경색증(심장병) 모름 응답없음 PF2502S
        // 고혈압 모름 응답없음 PF2502S
        // 당료병(당뇨병) 모름 응답없음 PF2502S
        // 기타 : PF2502S
        public string FamilyHistoryStroke { get; set; }
        public string FamilyHistoryHeartDisease { get; set; }
        public string FamilyHistoryHypertension { get; set; }
        public string FamilyHistoryDiabetic { get; set; }
        public string FamilyHistoryOther { get; set; }
        /// <summary>
        /// Sits with the family history answers but belongs to none of the listed conditions; like
        /// the rest of this class it starts as null.
        /// </summary>
        public string HepatitisBTypeAntigenHolder { get; set; }

        //흡연
        //흡연 경험 PF24001S
        public string SmokingExperience { get; set; }
        //최근 1개월간 지속적 흡연 PF24001S
        public string SmokingMaintain { get; set; }
        //흡연 기간 누적 년 필수 사항 PF24003Y
        public string SmokingTotalYear { get; set; }
        //일평균(개비) 필수 사항 PF24005C
        public string SmokingOneDayAvg { get; set; }
        //금연자 PF24001S
        //금연기간 필수 사항 PF24009Y
        public string SmokingQuitYear { get; set; }


        //전자담배
        //흡연 경험 PF24002S
        public string ElectronicSmokingExperience { get; set; }
        //최근 1개월간 지속적 흡연 PF24002S
        public string ElectronicSmokingMaintain { get; set; }
        //흡연 기간 누적 년 필수 사항 PF24004Y
        public string ElectronicSmokingTotalYear { get; set; }
        //일평균(개비) 필수 사항 PF24006M
        public string ElectronicSmokingOneDayAvg { get; set; }
        //금연자 PF24002S
        //금연기간 필수 사항 PF24010Y
        public string ElectronicSmokingQuitYear { get; set; }

        // 액상형 전자담배 사용 경험 PF24003S
        // 최근 1개월간 지속적 사용 PF24003S
        // 0, 1
        public string LiquidElectronicCigarettesExperience { get; set; }
        /// <summary>
        /// Paired with the experience answer above; no rule here ties this one to that one.
        /// </summary>
        public string LiquidElectronicCigarettesExperienceRecentMonth { get; set; }


        // //음주
        // 음주 횟수 PF2503S
        public string DrinkingCountUnit { get; set; }
        // 음주 구분 H103
        public string DrinkingCount { get; set; }

        // 80도 소주 잔 , 360도 소주 병, 500캔, 1000cc 07
        public string AverageSojuAmountGlass { get; set; }
        public string AverageSojuAmountBottle { get; set; }
        public string AverageSojuAmountCan { get; set; }
        public string AverageSojuAmountcc { get; set; }

        // 맥주 잔, 맥주 병, 맥주 캔, 맥주 cc 08
        public string AverageBeerAmountGlass { get; set; }
        public string AverageBeerAmountBottle { get; set; }
        public string AverageBeerAmountCan { get; set; }
        public string AverageBeerAmountcc { get; set; }

        // 양주 잔 (79도 양주), 양주 병 (360도 양주), 양주 캔, 양주 cc 09
        public string AverageLiquorAmountGlass { get; set; }
        public string AverageLiquorAmountBottle { get; set; }
        public string AverageLiquorAmountCan { get; set; }
        public string AverageLiquorAmountcc { get; set; }

        // 막걸리 잔, 막걸리 병, 막걸리 캔, 막걸리 cc 10
        public string AverageMakgeolliAmountGlass { get; set; }
        public string AverageMakgeolliAmountBottle { get; set; }
        public string AverageMakgeolliAmountCan { get; set; }
        public string AverageMakgeolliAmountcc { get; set; }

        // 포도주 잔, 포도주 병, 포도주 캔, 포도주 cc 11
        public string AverageWineAmountGlass { get; set; }
        public string AverageWineAmountBottle { get; set; }
        public string AverageWineAmountCan { get; set; }
        public string AverageWineAmountcc { get; set; }


        // // 소주 PF2507DRKY0201 
        //  80도 소주 잔 필수 사항 PF2507N
        public string MaxSojuAmountGlass { get; set; }
        //  360도 소주 병 필수 사항 PF2507N
        public string MaxSojuAmountBottle { get; set; }
        //  500캔 필수 사항 PF2507S
        public string MaxSojuAmountCan { get; set; }
        //  1000cc PF2507S
        public string MaxSojuAmountcc { get; set; }


        // //맥주 PF2507DRKY0304
        // 맥주 잔 필수 사항 PF2507N
        public string MaxBeerAmountGlass { get; set; }
        // 맥주 병 필수 사항 PF2507N
        public string MaxBeerAmountBottle { get; set; }
        // 맥주 캔 필수 사항 PF2507N
        public string MaxBeerAmountCan { get; set; }
        // 맥주 cc 필수 사항 PF2507N
        public string MaxBeerAmountcc { get; set; }


        // //양주 PF2507DRKY0203 
        // 양주 잔 필수 사항 PF2507N
        public string MaxLiquorAmountGlass { get; set; }
        // 양주 병 필수 사항 PF2507N
        public string MaxLiquorAmountBottle { get; set; }
        // 양주 캔 필수 사항 PF2507N
        public string MaxLiquorAmountCan { get; set; }
        // 양주 cc 필수 사항 PF2507N
        public string MaxLiquorAmountcc { get; set; }


        // //막걸리 PF2507DRKY0202
        // 막걸리 잔 필수 사항 PF2507N
        public string MaxMakgeolliAmountGlass { get; set; }
        // 막걸리 병 필수 사항 PF2507N
        public string MaxMakgeolliAmountBottle { get; set; }
        // 막걸리 캔 필수 사항 PF2507N
        public string MaxMakgeolliAmountCan { get; set; }
        // 막걸리 cc 필수 사항 PF2507N
        public string MaxMakgeolliAmountcc { get; set; }


        // //포도주 PF2507DRKY0101
        // 포도주 잔 필수 사항 PF2507N
        public string MaxWineAmountGlass { get; set; }
        // 포도주 병 필수 사항 PF2507N
        public string MaxWineAmountBottle { get; set; }
        // 포도주 캔 필수 사항 PF2507N
        public string MaxWineAmountCan { get; set; }
        // 포도주 cc 필수 사항 PF2507N
        public string MaxWineAmountcc { get; set; }


        // //신체활동

        // 고강도 주당 PF25021S
        public string ExerciseHighCountPerWeek { get; set; }
        // 고강도 시간 h PF25021S
        public string ExerciseHighHourPerDay { get; set; }
        // 고강도 시간 m PF25021S
        public string ExerciseHighMinutePerDay { get; set; }


        // 중강도 주당 + 경일 조건 PF25021S
        public string ExerciseModerateCountPerWeek { get; set; }
        // 중강도 시간 h PF25021S
        public string ExerciseModerateHourPerDay { get; set; }
        // 중강도 시간 m PF25021S
        public string ExerciseModerateMinutePerDay { get; set; }


        // 근력운동 주당 + 경일 조건 PF25021S
        public string ExerciseWeightCountPerWeek { get; set; }

        //ADL
        // 독감예방접종 여부 PF2500S
        public string ExtraElderInfluenzaImmunization { get; set; }
        // 폐렴 예방접종 여부 PF2500S
        public string ExtraElderPneumoniaImmunization { get; set; }
        // 식사 할 수 있음 PF2500S
        public string ExtraElderDailyPerformMeal { get; set; }
        // 옷입기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformClothes { get; set; }
        // 화장실 사용하기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformToilet { get; set; }
        // 목욕하기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformBath { get; set; }
        // 식사 할 준비하기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformCook { get; set; }
        // 보행하기 할 수 있음 (보행 보조도구 사용 포함) PF2500S
        public string ExtraDailyPerformWalk { get; set; }


        /// <summary>
        /// The fall and dysuria items have no source comment; here they start as null like every
        /// other field in this class.
        /// </summary>
        public string ExtraElderFalling { get; set; }
        public string ExtraElderDysuria { get; set; }
    }


    /// <summary>
    /// Questionnaire variant that starts filled with standard answers: history items at "2", the
    /// first item of each smoking group at "1", exercise counts and times at "0", and elderly
    /// daily-living items at "1". A freshly created instance therefore reads as a complete set of
    /// answers, even for questions never asked.
    /// </summary>
    public class GeneralQuestionnaire
    {
        // 병력
        // 뇌신경 
        // 뇌졸증(중풍)      PF2502/BCK06(문진표)
        // 심근경색증(심장병)  PF2502/BCK07(문진표)
        // 고혈압            PF2502/BCK08(문진표)
        // 당료병(당뇨병)     PF2502/BCK09(문진표)
        // 고지혈증
        //  (이상지질혈증)  PF2502/BCK10(문진표)
        // 폐결핵            PF2502/BCK11(문진표)
        // 우울증
        //  (기분부전장애 포함) PF2502DBSCK04(거동불편자)
        // 초발정신증(조현병)  PF2502DBSCK05(거동불편자)
        // C형간염           PF2502/BCK15(문진표)
        // 기타              PF2502/BCK16(문진표)
        // 2 = 아니오
        public string MedicalHistoryProblemStroke { get; set; } = "2";
        public string MedicalHistoryProblemHeartDisease { get; set; } = "2";
        public string MedicalHistoryProblemHypertension { get; set; } = "2";
        public string MedicalHistoryProblemDiabetic { get; set; } = "2";
        public string MedicalHistoryProblemDyslipidemia { get; set; } = "2";
        public string MedicalHistoryProblemPhthisis { get; set; } = "2";
        public string MedicalHistoryProblemDepression { get; set; } = "2";
        public string MedicalHistoryProblemEarlyPsychosis { get; set; } = "2";
        public string MedicalHistoryProblemHepatitisC { get; set; } = "2";
        /// <summary>
        /// Unlike EmptyGeneralQuestionnaire this class also carries Depression, EarlyPsychosis and
        /// HepatitisC, each defaulted to "2" like the other history items.
        /// </summary>
        public string MedicalHistoryProblemOther { get; set; } = "2";



        // 치료 여부
        // 뇌졸증(중풍)        PF2509/BCK16(문진표)
        // 심근경색증(심장병)  PF2509/BCK13(문진표)
        // 고혈압            PF2509/BCK14(문진표)
        // 당료병(당뇨병)      PF2509/BCK15(문진표)
        // 고지혈증
        //  (이상지질혈증)      PF2509/BCK16(문진표)
        // 폐결핵            PF2509/BCK17(문진표)
        // 우울증
        //  (기분부전장애 포함) PF2509DBSCK04(거동불편자)
        // 초발정신증(조현병)  PF2509DBSCK05(거동불편자)
        // C형간염           PF2509/BCK21(문진표)
        // 기타：             PF2509/BCK22(문진표)
        public string MedicalHistoryMedicationProblemStroke { get; set; } = "2";
        public string MedicalHistoryMedicationHeartDisease { get; set; } = "2";
        public string MedicalHistoryMedicationHypertension { get; set; } = "2";
        public string MedicalHistoryMedicationDiabetic { get; set; } = "2";
        public string MedicalHistoryMedicationDyslipidemia { get; set; } = "2";
        public string MedicalHistoryMedicationPhthisis { get; set; } = "2";
        public string MedicalHistoryMedicationDepression { get; set; } = "2";
        public string MedicalHistoryMedicationEarlyPsychosis { get; set; } = "2";
        public string MedicalHistoryMedicationHepatitisC { get; set; } = "2";
        /// <summary>
        /// Every treatment flag starts at "2", the same code as the history flags above, so a
        /// default record pairs "no history" with that same code here.
        /// </summary>
        public string MedicalHistoryMedicationOther { get; set; } = "2";

        // 가족력
        // 뇌졸중(중풍)       PF2502/BCK23(문진표)
        // 심근경색증(심장병）  PF2502/BCK24(문진표)
        // 고혈압（           PF2502/BCK25(문진표)
        // 당료병(당뇨병)     PF2502/BCK26(문진표)
        // 기타              PF2502/BCK27(문진표)
        // 2 = 아니오
        public string FamilyHistoryStroke { get; set; } = "2";
        public string FamilyHistoryHeartDisease { get; set; } = "2";
        public string FamilyHistoryHypertension { get; set; } = "2";
        public string FamilyHistoryDiabetic { get; set; } = "2";
        public string FamilyHistoryOther { get; set; } = "2";
        /// <summary>
        /// Defaults to "2" together with the family history items.
        /// </summary>
        public string HepatitisBTypeAntigenHolder { get; set; } = "2";

        // 흡연
        // 흡연경험 PF24001S
        public string SmokingExperience { get; set; } = "1";
        // 최근 1개월간
        //  지속적 흡연 PF24001S
        public string SmokingMaintain { get; set; }
        // 흡연기간 누적 년 
        //  필수 사항 PF24003Y
        public string SmokingTotalYear { get; set; }
        // 일평균(개비) 
        //  필수 사항 PF24005C
        public string SmokingOneDayAvg { get; set; }
        // 금연자 PF24001S
        // 금연기간
        //  필수 사항 PF24009Y
        public string SmokingQuitYear { get; set; }


        // 전자담배
        // 흡연경험 PF24002S
        public string ElectronicSmokingExperience { get; set; } = "1";
        //최근 1개월간
        // 지속적 흡연 PF24002S
        public string ElectronicSmokingMaintain { get; set; }
        // 흡연기간 누적 년
        //  필수 사항 PF24004Y
        public string ElectronicSmokingTotalYear { get; set; }
        // 일평균(개비)
        //  필수 사항 PF24006M
        public string ElectronicSmokingOneDayAvg { get; set; }
        // 금연자 PF24002S
        // 금연기간
        //  필수 사항 PF24010Y
        public string ElectronicSmokingQuitYear { get; set; }


        // 액상형 전자담배
        // 사용경험 PF24003S
        public string LiquidElectronicCigarettesExperience { get; set; } = "1";
        // 최근 1개월간
        //  지속적 사용 PF24003S
        public string LiquidElectronicCigarettesExperienceRecentMonth { get; set; }

        // 음주
        // 음주횟수 PF2503S
        public string DrinkingCountUnit { get; set; }
        // 음주구분 H103
        public string DrinkingCount { get; set; }

        // 소주
        // 80도 소주 잔 필수 사항 PF2507N
        public string AverageSojuAmountGlass { get; set; }
        // 360도 소주 병 필수 사항 PF2507N
        public string AverageSojuAmountBottle { get; set; }
        // 500캔 PF2507N
        public string AverageSojuAmountCan { get; set; }
        // 1000cc PF2507S
        public string AverageSojuAmountcc { get; set; }

        // 맥주
        // 맥주 잔 
        // 필수 사항 PF2507N
        public string AverageBeerAmountGlass { get; set; }
        // 맥주 병 
        // 필수 사항 PF2507N
        public string AverageBeerAmountBottle { get; set; }
        // 맥주 캔 
        // 필수 사항 PF2507N
        public string AverageBeerAmountCan { get; set; }
        // 맥주 cc 
        // 필수 사항 PF2507N
        public string AverageBeerAmountcc { get; set; }

        // 양주
        // 양주 잔(79도 양주) 필수 사항 PF2507N
        public string AverageLiquorAmountGlass { get; set; }
        // 양주 병 (360도 양주) 필수 사항 PF2507N
        public string AverageLiquorAmountBottle { get; set; }
        // 양주 캔 필수 사항 PF2507N
        public string AverageLiquorAmountCan { get; set; }
        // 양주 cc 필수 사항 PF2507N
        public string AverageLiquorAmountcc { get; set; }

        // 막걸리
        // 막걸리 잔 필수 사항 PF2507N
        public string AverageMakgeolliAmountGlass { get; set; }
        // 막걸리 병
        //  필수 사항 PF2507N
        public string AverageMakgeolliAmountBottle { get; set; }
        // 막걸리 캔 필수 사항 PF2507N
        public string AverageMakgeolliAmountCan { get; set; }
        // 막걸리 cc 필수 사항 PF2507N
        public string AverageMakgeolliAmountcc { get; set; }

        // 포도주
        // 포도주 잔 필수 사항 PF2507N
        public string AverageWineAmountGlass { get; set; }
        // 포도주 병 필수 사항 PF2507N
        public string AverageWineAmountBottle { get; set; }
        // 포도주 캔 필수 사항 PF2507N
        public string AverageWineAmountCan { get; set; }
        // 포도주 cc 필수 사항 PF2507N
        public string AverageWineAmountcc { get; set; }



        // 소주
        // 80도 소주 잔 
        // 필수 사항 PF2507N
        public string MaxSojuAmountGlass { get; set; }
        // 360도 소주 병
        //  필수 사항 PF2507N
        public string MaxSojuAmountBottle { get; set; }
        // 500캔 
        // 필수 사항 PF2507S
        public string MaxSojuAmountCan { get; set; }
        // 1000cc 
        // PF2507S
        public string MaxSojuAmountcc { get; set; }

        // 맥주
        // 맥주 잔 
        // 필수 사항 PF2507N
        public string MaxBeerAmountGlass { get; set; }
        // 맥주 병 
        // 필수 사항 PF2507N
        public string MaxBeerAmountBottle { get; set; }
        // 맥주 캔 
        // 필수 사항 PF2507N
        public string MaxBeerAmountCan { get; set; }
        // 맥주 cc 
        // 필수 사항 PF2507N
        public string MaxBeerAmountcc { get; set; }

        // 양주
        // 양주 잔(79도 양주)
        //  필수 사항 PF2507N
        public string MaxLiquorAmountGlass { get; set; }
        // 양주 병 
        // (360도 양주) 
        // 필수 사항 PF2507N
        public string MaxLiquorAmountBottle { get; set; }
        // 양주 캔 
        // 필수 사항 PF2507N
        public string MaxLiquorAmountCan { get; set; }
        // 양주 cc 
        // 필수 사항 PF2507N
        public string MaxLiquorAmountcc { get; set; }

        // 막걸리
        // 막걸리 잔 
        // 필수 사항 PF2507N
        public string MaxMakgeolliAmountGlass { get; set; }
        // 막걸리 병 
        // 필수 사항 PF2507N
        public string MaxMakgeolliAmountBottle { get; set; }
        // 막걸리 캔 
        // 필수 사항 PF2507N
        public string MaxMakgeolliAmountCan { get; set; }
        // 막걸리 cc 
        // 필수 사항 PF2507N
        public string MaxMakgeolliAmountcc { get; set; }

        // 포도주
        // 포도주 잔 
        // 필수 사항 PF2507N
        public string MaxWineAmountGlass { get; set; }
        // 포도주 병 
        // 필수 사항 PF2507N
        public string MaxWineAmountBottle { get; set; }
        // 포도주 캔 
        // 필수 사항 PF2507N
        public string MaxWineAmountCan { get; set; }
        // 포도주 cc 
        // 필수 사항 PF2507N
        public string MaxWineAmountcc { get; set; }

        // 신체활동
        // 고강도 주당 PF25021S
        public string ExerciseHighCountPerWeek { get; set; } = "0";
        // 고강도 시간 h PF25021S
        public string ExerciseHighHourPerDay { get; set; } = "0";
        // 고강도 시간 m 
        public string ExerciseHighMinutePerDay { get; set; } = "0";

        // 중강도 주당 + 경일 조건 PF25021S
        public string ExerciseModerateCountPerWeek { get; set; } = "0";
        // 중강도 시간 h 
        public string ExerciseModerateHourPerDay { get; set; } = "0";
        // 중강도 시간 m 
        public string ExerciseModerateMinutePerDay { get; set; } = "0";

        // 근력운동 주당 + 경일 조건 PF25021S
        public string ExerciseWeightCountPerWeek { get; set; } = "0";


        // ADL
        // 독감예방접종 여부 PF2500S
        public string ExtraElderInfluenzaImmunization { get; set; } = "1";
        // 폐렴 예방접종 여부 PF2500S
        public string ExtraElderPneumoniaImmunization { get; set; } = "1";
        // 식사 할 수 있음 PF2500S
        public string ExtraElderDailyPerformMeal { get; set; } = "1";
        // 옷입기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformClothes { get; set; } = "1";
        // 화장실 사용하기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformToilet { get; set; } = "1";
        // 목욕하기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformBath { get; set; } = "1";
        // 식사 할 준비하기 할 수 있음 PF2500S
        public string ExtraElderDailyPerformCook { get; set; } = "1";
        // 보행하기 할 수 있음 (보행 보조도구 사용 포함) PF2500S
        public string ExtraDailyPerformWalk { get; set; } = "1";


        /// <summary>
        /// The fall and dysuria items start at "2", unlike the daily-living items above, which
        /// start at "1".
        /// </summary>
        public string ExtraElderFalling { get; set; } = "2";
        public string ExtraElderDysuria { get; set; } = "2";
    }
}
