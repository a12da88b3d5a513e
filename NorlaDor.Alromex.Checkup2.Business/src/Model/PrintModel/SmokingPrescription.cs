namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Smoking-cessation advice page. Status, dependence and plan are each a set of numbered flags
	/// meant to be ticked one at a time, though the class does not enforce that.
	/// </summary>
	public class SmokingPrescription
	{
		///////////////////////////////////////////////////////////금연관리
		//금연대책_흡연자
		public bool IsSmokeTreatSmokeStatus1 { get; set; }

		//금연대책_비흡연자
		public bool IsSmokeTreatSmokeStatus2 { get; set; }

		//금연대책_니코틴의존도_10개피 이하
		public bool IsSmokeTreatNicotineDependence1 { get; set; }
		
		//금연대책_니코틴의존도_11개피~20개피
		public bool IsSmokeTreatNicotineDependence2 { get; set; }
		
		//금연대책_니코틴의존도_21개피 이상
		public bool IsSmokeTreatNicotineDependence3 { get; set; }
		
		//금연대책_당일금연계획
		public bool IsSmokeTreatNonSmokePlan1 { get; set; }
		
		//금연대책_1달이내
		public bool IsSmokeTreatNonSmokePlan2 { get; set; }

		//금연대책_3개월이내
		public bool IsSmokeTreatNonSmokePlan3 { get; set; }
		
        //금연대책_6개월이내
		public bool IsSmokeTreatNonSmokePlan4 { get; set; }

		//금연대책_6개월이상
		public bool IsSmokeTreatNonSmokePlan5 { get; set; }

		//금연대책_상담교육
		public bool IsSmokeTreatCounselEducation { get; set; }

		//금연대책_약물치료
		public bool IsSmokeTreatDrug { get; set; }

		//금연대책_니코틴대체제
		public bool IsSmokeTreatDrugNicotine { get; set; }

		//금연대책_혈압전하세브제
		public bool IsSmokeTreatDrugBupropion { get; set; }
		
        //금연대책_바레니클린
		public bool IsSmokeTreatDrugVarenicline { get; set; }

        //금연대책_국민건강보험 건강증진기구 연계
		public bool IsSmokeTreatNhisProgramLink { get; set; }

		//금연대책_무료금연서비스(보건소)
		public bool IsSmokeTreatNonSmokeService { get; set; }

        //금연대책_기타
        public bool IsSmokeTreatEtc { get; set; }
        
        //금연대책_기타 내용
        public string SmokeTreatEtcContent { get; set; }

		//금연대책_금연지원방법_충분한 수분 섭취
		public bool IsSmokeTreatEnoughWater { get; set; }

		//금연대책_금연지원방법_껌, 캔디, 물등의 구강 섭취
		public bool IsSmokeTreatGumCandySnack { get; set; }

		//금연대책_금연지원방법_목욕,샤워
		public bool IsSmokeTreatBathShower { get; set; }

		//금연대책_금연지원방법_이완, 명상
		public bool IsSmokeTreatRelaxMeditation { get; set; }

		//금연대책_금연지원방법_산책과 같은 운동
		public bool IsSmokeTreatWalkMotive { get; set; }

        //금연대책_기타
        public bool IsSmokeTreatEtc1 { get; set; }

        //금연대책_기타 내용
        public string SmokeTreatEtcContent1 { get; set; }

        //금연대책_기타_향후관리방안
        public string SmokeTreatEtcOpinionHtml { get; set; }

        //의사이름
		public string SmokingPrescriptionDoctorName { get; set; }
		
        //의사ID 서명
		public string SmokingPrescriptionDoctorId { get; set; }
	}
}
