/*
 * Holds the drinking-management section of a printed checkup result as plain values. These are the
 * AUDIT score as text, yes/no flags for related conditions, drinking status, habit plan and
 * treatment options, free-text notes, and the signing doctor's name and ID.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	/// <summary>
	/// Every member is a bare auto-property with no logic, so nothing keeps the three
	/// IsDrinkTreatStatus flags or the habit options mutually exclusive. The code that fills the
	/// object must set the intended combination. Flags left unset stay false and strings left unset
	/// stay null.
	/// </summary>
	public class DrinkingPrescription
	{
		///////////////////////////////////////////////////////////금주관리
		//음주대책_AUDIT 점수
		public string DrinkTreatScoreAudit { get; set; }
		
		//음주대책_우울, 불안
		public bool IsDrinkTreatDepressFear { get; set; }
		
		//음주대책_위장질환
		public bool IsDrinkTreatStomachDisease { get; set; }
		
		//음주대책_고현압
		public bool IsDrinkTreatHypertension { get; set; }
		
		//음주대책_심장질환
		public bool IsDrinkTreatHeartDisease { get; set; }
		
		//음주대책_당뇨
		public bool IsDrinkTreatDiabetes { get; set; }
		
		//음주대책_뇌졸증
		public bool IsDrinkTreatStroke { get; set; }
		
		//음주대책_고용혈증
		public bool IsDrinkTreatDyslipidemia { get; set; }

        //음주대책_기타
        public bool IsDrinkTreatEtc { get; set; }

        //음주대책_기타 내용
        public string DrinkTreatEtcContent { get; set; }
        
        //음주대책_음주상태_위험음주
        public bool IsDrinkTreatStatus1 { get; set; }
        
        //음주대책_음주상태_문제음주
        public bool IsDrinkTreatStatus2 { get; set; }
        
        //음주대책_음주상태_알코올남용&의존
        public bool IsDrinkTreatStatus3 { get; set; }
        
        //음주대책_음주습관의유지
        public bool IsDrinkTreatHabitStay { get; set; }
        
        //음주대책_음주습관의 변화
        public bool IsDrinkTreatHabitChange { get; set; }
        
        //음주대책_회복까지는금주
        public bool IsDrinkTreatNoDrinkUntilRecovery { get; set; }

        //음주대책_금주
        public bool IsDrinkTreatNoDrink { get; set; }

        //음주대책_영양보충제
        public bool IsDrinkTreatSupplement { get; set; }
        
        //음주대책_음주관련합병증
        public bool IsDrinkTreatComplication { get; set; }

        //음주대책_기타_향후관리방안
        public string DrinkTreatEtcOpinionHtml { get; set; }

        //의사이름
		public string DrinkPrescriptionDoctorName { get; set; }
		
        //의사ID 서명
		public string DrinkPrescriptionDoctorId { get; set; }
	}
}
