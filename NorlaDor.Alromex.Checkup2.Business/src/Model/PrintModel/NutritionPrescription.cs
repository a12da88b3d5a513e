namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// Holds the nutrition prescription sheet, one bool per printed advice line.
    /// </summary>
    public class NutritionPrescription
    {
        #region 목표체중을 달성하기 위해 신체활동량을 늘리는 처방 선택

        /// <summary>
        /// 30분 씩 주 5일 
        /// </summary>
        public bool IsNutritionTreatLifeStyle1 { get; set; }

        /// <summary>
        /// 1시간 30분 씩 주 3회 
        /// </summary>
        public bool IsNutritionTreatLifeStyle2 { get; set; }

        /// <summary>
        /// 20분 씩 하루 3가지 병행 
        /// </summary>
        public bool IsNutritionTreatLifeStyle3 { get; set; }
        #endregion

        /// <summary>
        /// 유제품 및 저지방 함량이 높은 음식을 섭취한다. 
        /// </summary>
        public bool IsNutritionTreatMilkYogurt { get; set; }

        /// <summary>
        /// 콩, 두부, 생선, 살코기 등 단백질 위주의 식단을 한다.
        /// </summary>
        public bool IsNutritionTreatBeanCurdFishMeat { get; set; }

        /// <summary>
        /// 제철 채소로 만든 신선한 샐러드, 해조류를 1일 1회 이상 섭취한다. 
        /// </summary>
        public bool IsNutritionTreatSalad { get; set; }

        /// <summary>
        /// 튀김보다 데치거나 찐 요리를 섭취한다.
        /// </summary>
        public bool IsNutritionTreatSteamThanFry { get; set; }

        /// <summary>
        /// 지방이 많은 돼지고기, 소시지, 버터, 아이스크림, 케익 등은 안 먹거나 덜 먹는다.
        /// </summary>
        public bool IsNutritionTreatLeanMeat { get; set; }

        /// <summary>
        /// 당분이 든 음료, 초콜릿, 사탕 등 과자류 간식을 하지 않는다.
        /// </summary>
        public bool IsNutritionTreatNoSugarSnack { get; set; }

        /// <summary>
        /// 짠 음식은 피하고 음식에 소금을 미리 넣어 먹지 않는다.
        /// </summary>
        public bool IsNutritionTreatNoSalt { get; set; }

        /// <summary>
        /// 아침식사를 꼭 한다.
        /// </summary>
        public bool IsNutritionTreatEatBreakfast { get; set; }

        /// <summary>
        /// 하루 3번, 일반 식사량을 고르게 나누어 규칙적으로 식사한다.
        /// </summary>
        public bool IsNutritionTreatEatEqually { get; set; }

        /// <summary>
        /// 외식, 회식, 단시간에 과식하는 것을 피한다. 
        /// </summary>
        public bool IsNutritionTreatNoEatOut { get; set; }

        #region 건강처방 추천 항목
        /// <summary>
        /// 건강처방 추천 항목 고혈압
        /// </summary>
        public bool IsNutritionTreatHypertension { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 당뇨병
        /// </summary>
        public bool IsNutritionTreatDiabetes { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 심장병
        /// </summary>
        public bool IsNutritionTreatHeartDisease { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 고지혈증
        /// </summary>
        public bool IsNutritionTreatDyslipidemia { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 뇌졸중
        /// </summary>
        public bool IsNutritionTreatStroke { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 혈관질환
        /// </summary>
        public bool IsNutritionTreatVascularDisease { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 골다공증
        /// </summary>
        public bool IsNutritionTreatOsteoporosis { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 과체중/비만
        /// </summary>
        public bool IsNutritionTreatOverWeight { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 통풍
        /// </summary>
        public bool IsNutritionTreatGout { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 기타
        /// </summary>
        public bool IsNutritionTreatEtc { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 기타 상세 내용
        /// </summary>
        public string NutritionTreatEtcContent { get; set; }

        /// <summary>
        /// 진료소견
        /// </summary>
        public string NutritionTreatEtcOpinionHtml { get; set; }
        #endregion

        #region 처방 의사 정보
        /// <summary>
        /// 처방 의사명
        /// </summary>
        public string NutritionPrescriptionDoctorName { get; set; }

        /// <summary>
        /// 의사 사번
        /// </summary>
        public string NutritionPrescriptionDoctorId { get; set; } 
        #endregion
    }
}
