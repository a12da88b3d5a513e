namespace NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults
{
	/// <summary>
	/// Cancer screening questionnaire with no initial values. Every answer is a string, and an
	/// unchecked item stays null or blank, as the header comment describes.
	/// </summary>
	public class EmptyCancerQuestionnaire
	{
		// 1. 체크항목 / 체크하지 않은 항목 : 공란
		public string AnyProblemInBody { get; set; } // 평소 건강상 이상증상을 느끼시나요?
		public string Symptom { get; set; } // 어떤 증상을 느끼셨나요?
		public string LosingWeightWithoutParticularReason { get; set; } // 별다른 이유 없이 체중이 줄거나 늘어난 경험이 있습니까?
		/// <summary>
		/// The amount is kept as text, so units and format are not checked here.
		/// </summary>
		public string LosingWeight { get; set; } // 체중감소는 몇 kg?
		/// <summary>
		/// Each cancer type has an overall flag followed by five family-relation flags. Keep the
		/// six fields together when adding a type.
		/// </summary>
		public string MedicalHistoryStomachCancer { get; set; } // 위암 병력
		public string MedicalHistoryPersonallyStomachCancer { get; set; } // 위암 병력 및 가족력 - 본인
		public string MedicalHistoryParentStomachCancer { get; set; } // 위암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherStomachCancer { get; set; } // 위암 병력 및 가족력 - 형제자매
		/// <summary>
		/// The Sister and Children fields are both labelled "기타" in the comments. Go by the
		/// property name when mapping them.
		/// </summary>
		public string MedicalHistorySisterStomachCancer { get; set; } // 위암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenStomachCancer { get; set; } // 위암 병력 및 가족력 - 기타
		public string MedicalHistoryBreastCancer { get; set; } // 유방암 병력
		public string MedicalHistoryPersonallyBreastCancer { get; set; } // 유방암 병력 및 가족력 - 본인
		public string MedicalHistoryParentBreastCancer { get; set; } // 유방암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherBreastCancer { get; set; } // 유방암 병력 및 가족력 - 형제자매
		public string MedicalHistorySisterBreastCancer { get; set; } // 유방암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenBreastCancer { get; set; } // 유방암 병력 및 가족력 - 기타
		public string MedicalHistoryColonCancer { get; set; } // 대장암 병력
		public string MedicalHistoryPersonallyColonCancer { get; set; } // 대장암 병력 및 가족력 - 본인
		public string MedicalHistoryParentColonCancer { get; set; } // 대장암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherColonCancer { get; set; } // 대장암 병력 및 가족력 - 형제자매
		public string MedicalHistorySisterColonCancer { get; set; } // 대장암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenColonCancer { get; set; } // 대장암 병력 및 가족력 - 기타
		public string MedicalHistoryCervicalCancer { get; set; } // 자궁경부암 병력
		public string MedicalHistoryPersonallyCervicalCancer { get; set; } // 자궁경부암 병력 및 가족력 - 본인
		public string MedicalHistoryParentCervicalCancer { get; set; } // 자궁경부암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherCervicalCancer { get; set; } // 자궁경부암 병력 및 가족력 - 형제자매
		public string MedicalHistorySisterCervicalCancer { get; set; } // 자궁경부암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenCervicalCancer { get; set; } // 자궁경부암 병력 및 가족력 - 기타
		public string MedicalHistoryLiverCancer { get; set; } // 간암 병력
		public string MedicalHistoryPersonallyLiverCancer { get; set; } // 간암 병력 및 가족력 - 본인
		public string MedicalHistoryParentLiverCancer { get; set; } // 간암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherLiverCancer { get; set; } // 간암 병력 및 가족력 - 형제자매
		public string MedicalHistorySisterLiverCancer { get; set; } // 간암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenLiverCancer { get; set; } // 간암 병력 및 가족력 - 기타
		public string MedicalHistoryLungCancer { get; set; } // 폐암 병력
		public string MedicalHistoryPersonallyLungCancer { get; set; } // 폐암 병력 및 가족력 - 본인
		public string MedicalHistoryParentLungCancer { get; set; } // 폐암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherLungCancer { get; set; } // 폐암 병력 및 가족력 - 형제자매
		public string MedicalHistorySisterLungCancer { get; set; } // 폐암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenLungCancer { get; set; } // 폐암 병력 및 가족력 - 기타
		/// <summary>
		/// The only free-text cancer name. It goes with the EtcCancer flags below.
		/// </summary>
		public string MedicalHistoryEtcCancerName { get; set; } // 기타암 병력 - 암종 입력
		public string MedicalHistoryEtcCancer { get; set; } // 기타암 병력
		public string MedicalHistoryPersonallyEtcCancer { get; set; } // 기타암 병력 및 가족력 - 본인
		public string MedicalHistoryParentEtcCancer { get; set; } // 기타암 병력 및 가족력 - 부모
		public string MedicalHistoryBrotherEtcCancer { get; set; } // 기타암 병력 및 가족력 - 형제자매
		public string MedicalHistorySisterEtcCancer { get; set; } // 기타암 병력 및 가족력 - 기타
		public string MedicalHistoryChildrenEtcCancer { get; set; } // 기타암 병력 및 가족력 - 기타
		/// <summary>
		/// One exam-history field per cancer test, stored as text.
		/// </summary>
		public string ExamHistoryStomachCancerUpperGastointestinography { get; set; } // 위암검사력 위장조영촬영
		public string ExamHistoryStomachCancerGastroscope { get; set; } // 위암검사력 위내시경
		public string ExamHistoryBreastCancerMammography { get; set; } // 유방암검사력 유방촬영
		public string ExamHistoryColonCancerStoolGuaiacTest { get; set; } // 대장암검사력 분변잠색혈검사
		public string ExamHistoryColonCancerDoubleContrastBariumEnema { get; set; } // 대장암검사력 이중조영바륨가쓰장조영촬영
		public string ExamHistoryColonCancerColonoscopy { get; set; } // 대장암검사력 대장내시경
		public string ExamHistoryCervicalCancerCervialPapSmear { get; set; } // 자궁경부암검사력 자궁경부세포검사(Pap smear, Papanicolaon smear)
		public string ExamHistoryLiverCancerLiverUltrasonography { get; set; } // 간암검사력 간초음파
		public string ExamHistoryLungCancerChestCT { get; set; } // 폐암검사력 흉부CT

		// 가. 소화기계 질환 
		public string GastrointestinalDisease { get; set; } // 소화기계질환
		public string StomachUlcer { get; set; } // 위궤양
		public string AtrophicGastritis { get; set; } // 위축성위염
		public string IntestinalMetaplasia { get; set; } // 장상피화생
		public string GastricPolyp { get; set; } // 위용종
		public string GastrointestinalEtc { get; set; } // 소화기계질환 기타		
		// 나. 항문직장질환
		public string AnorectalDisease { get; set; } // 항문직장질환
		public string ColonPolyp { get; set; } // 대장용종
		public string UlcerativeColitis { get; set; } // 궤양성대장염
		public string CrohnDisease { get; set; } // 크론병
		public string Haemorrhoids { get; set; } // 치질
		public string AnorectalEtc { get; set; } // 항문직장질환 기타		
		// 다. 간담도췌장질환
		public string LiverDisease { get; set; } // 간담도췌장질환
		public string HepatitisBCarrier { get; set; } // B형간염 보균자
		public string ChronicHepatitisB { get; set; } // 만성 B형간염
		public string ChronicHepatitisC { get; set; } // 만성 C형간염
		public string Hepatocirrhosis { get; set; } // 간경변증
		public string LiverEtc { get; set; } // 간담도췌장질환 기타		
		// 라. 호흡기계질환
		public string LungDisease { get; set; } // 호흡기계질환
		public string ChronicObstructivePulmonaryDisease { get; set; } // 만성폐쇄성폐질환
		public string Tuberculosis { get; set; } // 결핵
		public string PulmonaryNodule { get; set; } // 폐결절
		public string InterstitialLungDisease { get; set; } // 간질성폐질환
		public string Pneumoconiosis { get; set; } // 진폐증
		public string LungEtc { get; set; } // 호흡기계질환 기타
		// 가. 월경
		public string MensesBegin { get; set; } // 월경이 시작됨
		public string MensesBeginAge { get; set; } // 시작 연령
		public string CurrentMensesStatus { get; set; } // 월경상태
		public string MenopauseAge { get; set; } // 폐경 연령
		/// <summary>
		/// By the form's note, this applies only after menses began and then stopped.
		/// </summary>
		public string HormoneMedicineForMenopause { get; set; } // 폐경 후 호르몬 치료(* 월경 시작 후 폐경된 경우에 한함)
		// 나. 임신ㆍ출산력
		public string ChildbirthCount { get; set; } // 임신한 번수
		public string BreastFeeding { get; set; } // 모유 수유
		// 다. 그외 호르몬 사용 질환
		public string BreastBenignTumor { get; set; } // 유방(양성종양 -섬유선종/섬유낭성변화)
		public string Contraceptive { get; set; } // 경구피임약
		/// <summary>
		/// A plain bool, so it defaults to false (applicable) unless set. It is the only non-string
		/// answer.
		/// </summary>
		public bool ExceptWomanCancer { get; set; } // <참여자 개인의 여성암 검사와 관련된 사항이 해당되지 않는 경우(위암/대장암/간암/폐암 설문용)>
	}
}
