namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
    /// <summary>
    /// 암문진
    /// </summary>
    public class CancerQuestionnaire
    {
        #region ① 몸에 이상이 있나요?
        /// <summary>
        /// 몸에 이상이 있나요? 여부 (1. 예, 2. 아니오)
        /// </summary>
        public string AnyProblemInBody { get; set; } = "2";

        /// <summary>
        /// 몸에 이상이 있으면 그 증상
        /// </summary>
        public string Symptom { get; set; } = string.Empty;
        #endregion

        #region ② 아무 이유 없이 체중감소(6개월에 5㎏ 이상) 한 적이 있나요?
        /// <summary>
        /// 아무 이유 없이 체중감소 여부 (1. 예, 2. 아니오)
        /// </summary>
        public string LosingWeightWithoutParticularReason { get; set; } = "1";

        /// <summary>
        /// 체중감소 정도
        /// </summary>
        public string LosingWeight { get; set; } = string.Empty;
        #endregion

        #region ③ 암에 대한 가족력
        #region 위암
        /// <summary>
        /// 위암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyStomachCancer { get; set; }

        /// <summary>
        /// 위암 - 부모님
        /// </summary>
        public string MedicalHistoryParentStomachCancer { get; set; }

        /// <summary>
        /// 위암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherStomachCancer { get; set; }

        /// <summary>
        /// 위암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterStomachCancer { get; set; }

        /// <summary>
        /// 위암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenStomachCancer { get; set; }
        #endregion

        #region 유방암
        /// <summary>
        /// 유방암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyBreastCancer { get; set; }

        /// <summary>
        /// 유방암 - 부모님
        /// </summary>
        public string MedicalHistoryParentBreastCancer { get; set; }

        /// <summary>
        /// 유방암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherBreastCancer { get; set; }

        /// <summary>
        /// 유방암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterBreastCancer { get; set; }

        /// <summary>
        /// 유방암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenBreastCancer { get; set; }
        #endregion

        #region 대장암
        /// <summary>
        /// 대장암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyColonCancer { get; set; }

        /// <summary>
        /// 대장암 - 부모님
        /// </summary>
        public string MedicalHistoryParentColonCancer { get; set; }

        /// <summary>
        /// 대장암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherColonCancer { get; set; }

        /// <summary>
        /// 대장암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterColonCancer { get; set; }

        /// <summary>
        /// 대장암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenColonCancer { get; set; }
        #endregion

        #region 자궁경부암
        /// <summary>
        /// 자궁경부암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyCervicalCancer { get; set; }

        /// <summary>
        /// 자궁경부암 - 부모님
        /// </summary>
        public string MedicalHistoryParentCervicalCancer { get; set; }

        /// <summary>
        /// 자궁경부암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherCervicalCancer { get; set; }

        /// <summary>
        /// 자궁경부암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterCervicalCancer { get; set; }

        /// <summary>
        /// 자궁경부암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenCervicalCancer { get; set; }
        #endregion

        #region 간암
        /// <summary>
        /// 간암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyLiverCancer { get; set; }

        /// <summary>
        /// 간암 - 부모님
        /// </summary>
        public string MedicalHistoryParentLiverCancer { get; set; }

        /// <summary>
        /// 간암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherLiverCancer { get; set; }

        /// <summary>
        /// 간암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterLiverCancer { get; set; }

        /// <summary>
        /// 간암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenLiverCancer { get; set; }
        #endregion

        #region 폐암
        /// <summary>
        /// 폐암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyLungCancer { get; set; }

        /// <summary>
        /// 폐암 - 부모님
        /// </summary>
        public string MedicalHistoryParentLungCancer { get; set; }

        /// <summary>
        /// 폐암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherLungCancer { get; set; }

        /// <summary>
        /// 폐암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterLungCancer { get; set; }

        /// <summary>
        /// 폐암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenLungCancer { get; set; }
        #endregion

        #region 기타
        /// <summary>
        /// 기타 암 - 본인
        /// </summary>
        public string MedicalHistoryPersonallyEtcCancer { get; set; }

        /// <summary>
        /// 기타 암 - 부모님
        /// </summary>
        public string MedicalHistoryParentEtcCancer { get; set; }

        /// <summary>
        /// 기타 암 - 형제/자매
        /// </summary>
        public string MedicalHistoryBrotherEtcCancer { get; set; }

        /// <summary>
        /// 기타 암 - 형제/자매
        /// </summary>
        public string MedicalHistorySisterEtcCancer { get; set; }

        /// <summary>
        /// 기타 암 - 자녀
        /// </summary>
        public string MedicalHistoryChildrenEtcCancer { get; set; }

        /// <summary>
        /// 암에 대한 가족력 여부 - 위암 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryStomachCancer { get; set; } = "1";

        /// <summary>
        /// 추가 정보
        /// </summary>
        public string MedicalHistoryEtcCancerName { get; set; } = string.Empty;

        /// <summary>
        /// 암에 대한 가족력 여부 - 유방암 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryBreastCancer { get; set; } = "1";

        /// <summary>
        /// 암에 대한 가족력 여부 - 대장암 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryColonCancer { get; set; } = "1";

        /// <summary>
        /// 암에 대한 가족력 여부 - 자궁경부암 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryCervicalCancer { get; set; } = "1";

        /// <summary>
        /// 암에 대한 가족력 여부 - 간암 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryLiverCancer { get; set; } = "1";

        /// <summary>
        /// 암에 대한 가족력 여부 - 폐암 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryLungCancer { get; set; } = "1";

        /// <summary>
        /// 암에 대한 가족력 여부 - 기타 (1. 예, 2. 아니오)
        /// </summary>
        public string MedicalHistoryEtcCancer { get; set; } = "1";
        #endregion
        #endregion

        #region ④ 암 검진 받은 적이 있나요? (2년 이내)
        /// <summary>
        /// 위암 검진 이력 - 위장 조영검사 상부위장관(무엇인가를 먹고 엑스레이검사) (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryStomachCancerUpperGastointestinography { get; set; } = "1";

        /// <summary>
        /// 위암 검진 이력 - 위 내시경 (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryStomachCancerGastroscope { get; set; } = "1";

        /// <summary>
        /// 유방암 검진 이력 - 유방촬영 (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryBreastCancerMammography { get; set; } = "1";

        /// <summary>
        /// 대장암 검진 이력 - 분변검사 (앉은 채로 집에서 대변검사) (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryColonCancerStoolGuaiacTest { get; set; } = "1";

        /// <summary>
        /// 대장암 검진 이력 - 대장 이중조영검사(굴뚝정검) (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryColonCancerDoubleContrastBariumEnema { get; set; }

        /// <summary>
        /// 대장암 검진 이력 - 대장 내시경검사(마취하고 대장을 들여다 보는 검사) (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryColonCancerColonoscopy { get; set; } = "1";

        /// <summary>
        /// 자궁경부암 검진 이력 - 자궁경부 세포검사 (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryCervicalCancerCervialPapSmear { get; set; } = "1";

        /// <summary>
        /// 간암 검진 이력 - 간초음파 (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryLiverCancerLiverUltrasonography { get; set; } = "1";

        /// <summary>
        /// 폐암 검진 이력 - 흉부 CT검사 (1. 예, 2. 아니오)
        /// </summary>
        public string ExamHistoryLungCancerChestCT { get; set; } = "1";
        #endregion

        #region 위암
        /// <summary>
        /// 위암 - 소화기계 질환
        /// </summary>
        public string GastrointestinalDisease { get; set; }

        /// <summary>
        /// 위암 - 소화기계 질환 - 위궤양
        /// </summary>
        public string StomachUlcer { get; set; }

        /// <summary>
        /// 위암 - 소화기계 질환 - 위축성 위염
        /// </summary>
        public string AtrophicGastritis { get; set; }

        /// <summary>
        /// 위암 - 소화기계 질환 - 장상피화생
        /// </summary>
        public string IntestinalMetaplasia { get; set; }

        /// <summary>
        /// 위암 - 소화기계 질환 - 위용종
        /// </summary>
        public string GastricPolyp { get; set; }

        /// <summary>
        /// 위암 - 소화기계 질환 - 기타
        /// </summary>
        public string GastrointestinalEtc { get; set; }
        #endregion

        #region 대장암
        /// <summary>
        /// 대장암 - 항문질환
        /// </summary>
        public string AnorectalDisease { get; set; }

        /// <summary>
        /// 대장암 - 항문질환 - 대장 용종
        /// </summary>
        public string ColonPolyp { get; set; }

        /// <summary>
        /// 대장암 - 항문질환 - 궤양성 대장염
        /// </summary>
        public string UlcerativeColitis { get; set; }

        /// <summary>
        /// 대장암 - 항문질환 - 크론병
        /// </summary>
        public string CrohnDisease { get; set; }

        /// <summary>
        /// 대장암 - 항문질환 - 치질
        /// </summary>
        public string Haemorrhoids { get; set; }

        /// <summary>
        /// 대장암 - 항문질환 - 기타
        /// </summary>
        public string AnorectalEtc { get; set; }
        #endregion

        #region 간암
        /// <summary>
        /// 간암 - 간질환
        /// </summary>
        public string LiverDisease { get; set; }
        
        /// <summary>
        /// 간암 - 간질환 - 만성 B형 간염 보균
        /// </summary>
        public string HepatitisBCarrier { get; set; }

        /// <summary>
        /// 간암 - 간질환 - 만성 B형 간염
        /// </summary>
        public string ChronicHepatitisB { get; set; }

        /// <summary>
        /// 간암 - 간질환 - 만성 C형 간염
        /// </summary>
        public string ChronicHepatitisC { get; set; }

        /// <summary>
        /// 간암 - 간질환 - 간경변증
        /// </summary>
        public string Hepatocirrhosis { get; set; }

        /// <summary>
        /// 간암 - 간질환 - 기타
        /// </summary>
        public string LiverEtc { get; set; }
        #endregion

        #region 폐암
        /// <summary>
        /// 폐암 - 폐질환
        /// </summary>
        public string LungDisease { get; set; }

        /// <summary>
        /// 폐암 - 폐질환 - 만성폐쇄성 폐질환
        /// </summary>
        public string ChronicObstructivePulmonaryDisease { get; set; }

        /// <summary>
        /// 폐암 - 폐질환 - 결핵
        /// </summary>
        public string Tuberculosis { get; set; }

        /// <summary>
        /// 폐암 - 폐질환 - 폐결절
        /// </summary>
        public string PulmonaryNodule { get; set; }

        /// <summary>
        /// 폐암 - 폐질환 - 간질성폐질환
        /// </summary>
        public string InterstitialLungDisease { get; set; }

        /// <summary>
        /// 폐암 - 폐질환 - 진폐증
        /// </summary>
        public string Pneumoconiosis { get; set; }

        /// <summary>
        /// 폐암 - 폐질환 - 기타
        /// </summary>
        public string LungEtc { get; set; }
        #endregion

        #region ⑥ 호르몬제 복용
        /// <summary>
        /// 갱년기 장애 치료를 위한 에스트로겐 호르몬제 (월에 15일 이상 1년 이상 복용)
        /// </summary>
        public string HormoneMedicineForMenopause { get; set; }
        #endregion

        #region ⑦ 여성암검진자
        /// <summary>
        /// 초경시기
        /// </summary>
        public string MensesBegin { get; set; } = "1";

        /// <summary>
        /// 만 (초경시기 - 초경 늦음)
        /// </summary>
        public string MensesBeginAge { get; set; } = string.Empty;

        /// <summary>
        /// 현재의 월경상태
        /// </summary>
        public string CurrentMensesStatus { get; set; } = "1";

        /// <summary>
        /// 만 (현재의 월경상태 - 폐경시기)
        /// </summary>
        public string MenopauseAge { get; set; } = string.Empty;

        /// <summary>
        /// 출산횟수(유산포함)
        /// </summary>
        public string ChildbirthCount { get; set; } = "3";

        /// <summary>
        /// 여성성기에 혹 등이 만져지는 질환 - 유방(대표사) 양성종양 (1. 예, 2. 아니오) (성별이 여성이고, 생리이상(월경이상)-무월경이 아니라면 활성화)
        /// </summary>
        public string BreastBenignTumor { get; set; } = "2";

        /// <summary>
        /// 경구용피임약 (5년 이상 복용) (1. 예, 2. 아니오)
        /// </summary>
        public string Contraceptive { get; set; } = "1";

        /// <summary>
        /// 12개월 이상 모유 수유 (여성만 해당) (1. 예, 2. 아니오)
        /// </summary>
        public string BreastFeeding { get; set; }

        /// <summary>
        /// 위의 질환 이외에 일상생활에 지장이 있는 심각한 질환 (1. 예, 2. 아니오)
        /// </summary>
        public string ExceptWomanCancer { get; set; }
        #endregion
    }
}
