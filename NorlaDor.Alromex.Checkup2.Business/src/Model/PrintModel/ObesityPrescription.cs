namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// Holds the obesity prescription sheet. Height, weight, waist and BMI are stored as strings,
    /// so no unit, range or number check happens here, and BMI is not recomputed from height and
    /// weight.
    /// </summary>
    public class ObesityPrescription
    {
        #region 신체 값
        /// <summary>
        /// 키
        /// </summary>
        public string ObesityPhysicalHeight { get; set; }

        /// <summary>
        /// 체중
        /// </summary>
        public string ObesityPhysicalWeight { get; set; }

        /// <summary>
        /// 허리둘레
        /// </summary>
        public string ObesityPhysicalWaist { get; set; }

        /// <summary>
        /// BMI
        /// </summary>
        public string ObesityPhysicalBMI { get; set; }
        #endregion

        #region 체중관련

        /// <summary>
        /// 체중관련 1
        /// </summary>
        public bool IsObesityTreatWeight1 { get; set; }

        /// <summary>
        /// 체중관련 2
        /// </summary>
        public bool IsObesityTreatWeight2 { get; set; }

        /// <summary>
        /// 체중관련 3
        /// </summary>
        public bool IsObesityTreatWeight3 { get; set; }

        /// <summary>
        /// 복부 비만 / 질병위험 1
        /// </summary>
        public bool IsObesityTreatAbdominalObesity1 { get; set; }

        /// <summary>
        /// 복부 비만 / 질병위험 2
        /// </summary>
        public bool IsObesityTreatAbdominalObesity2 { get; set; }

        #endregion

        /// <summary>
        /// These six numbered risk flags have no wording beyond their number. They are independent
        /// of one another, and the number alone ties each one to its printed box.
        /// </summary>
        public bool IsObesityTreatDiseaseRisk1 { get; set; }               //질병위험1
        public bool IsObesityTreatDiseaseRisk2 { get; set; }               //질병위험2
        public bool IsObesityTreatDiseaseRisk3 { get; set; }               //질병위험3
        public bool IsObesityTreatDiseaseRisk4 { get; set; }               //질병위험4
        public bool IsObesityTreatDiseaseRisk5 { get; set; }               //질병위험5
        public bool IsObesityTreatDiseaseRisk6 { get; set; }               //질병위험6

        #region 목표설정방안의 선호여부

        /// <summary>
        /// 목표설정방안의 선호여부 : 의학적으로 건강한 수준
        /// </summary>
        public bool IsObesityTreatTargetWeightChoice1 { get; set; }

        /// <summary>
        /// 목표설정방안의 선호여부 : 정상체중 수준
        /// </summary>
        public bool IsObesityTreatTargetWeightChoice2 { get; set; }
        #endregion


        #region 금주 목표
        /// <summary>
        /// 10% 감량 %
        /// </summary>
        public string ObesityTreatReducePercent { get; set; }

        /// <summary>
        /// 10% 감량 체중
        /// </summary>
        public string ObesityTreatTargetWeight { get; set; }

        /// <summary>
        /// 10% 감량 기간
        /// </summary>
        public string ObesityTreatTargetPeriod { get; set; }

        /// <summary>
        /// 10% 감량 감소 체중
        /// </summary>
        public string ObesityTreatReduceWeight { get; set; }
        #endregion



        #region  1kg 감량을 위한 저녁식사 1스푼 덜 먹기 항목

        /// <summary>
        /// 1kg 감량을 위한 저녁식사 1스푼 덜 먹기 항목
        /// </summary>
        public bool IsObesityTreatReduceEat { get; set; }

        /// <summary>
        /// 밤 12시 이후 음식 먹지 않기 항목
        /// </summary>
        public bool IsObesityTreatReduceEatMidnight { get; set; }

        /// <summary>
        /// 인스턴트 음식 먹지 않기 항목
        /// </summary>
        public bool IsObesityTreatReduceFastFood { get; set; }

        #endregion

        #region 실천사항
        /// <summary>
        /// 비만처방 흡연재 열거 처방
        /// </summary>
        public bool IsObesityTreatPrescription { get; set; }

        /// <summary>
        /// 금연
        /// </summary>
        public bool IsObesityTreatSmoking { get; set; }

        /// <summary>
        /// 절주
        /// </summary>
        public bool IsObesityTreatDrinking { get; set; }

        /// <summary>
        /// 운동
        /// </summary>
        public bool IsObesityTreatExercise { get; set; }

        /// <summary>
        /// 영양
        /// </summary>
        public bool IsObesityTreatNutrition { get; set; }

        /// <summary>
        /// 약물
        /// </summary>
        public bool IsObesityTreatDrugCure { get; set; }

        /// <summary>
        /// 기타
        /// </summary>
        public bool IsObesityTreatEtc { get; set; }

        /// <summary>
        /// 기타 상세 내용
        /// </summary>
        public string ObesityTreatEtcContent { get; set; }
        #endregion

        /// <summary>
        /// Disease flags for the printed health items. IsObesityTreatEtc1 and
        /// ObesityTreatEtcContent1 belong to this list and are distinct from IsObesityTreatEtc and
        /// ObesityTreatEtcContent in the practice items above, so swapping them moves the text into
        /// the other section.
        /// </summary>
        public bool IsObesityTreatHeartAttack { get; set; }                 //심근경색                    
        public bool IsObesityTreatDiabetes { get; set; }                   //당뇨병
        public bool IsObesityTreatStroke { get; set; }                     //뇌졸중
        public bool IsObesityTreatHypertension { get; set; }               //고혈압
        public bool IsObesityTreatDyslipidemia { get; set; }               //고지혈증
        public bool IsObesityTreatVascularDisease { get; set; }            //혈관질환
        public bool IsObesityTreatSleepApnea { get; set; }                 //수면무호흡증
        public bool IsObesityTreatArthritis { get; set; }                  //관절염
        public bool IsObesityTreatIncontinenceOfUrine { get; set; }        //요실금
        public bool IsObesityTreatGallDisease { get; set; }                //담석
        public bool IsObesityTreatEtc1 { get; set; }                 //기타
        public string ObesityTreatEtcContent1 { get; set; }    //기타

        /// <summary>
        /// 진료소견
        /// </summary>
        public string ObesityTreatEtcOpinionHtml { get; set; }

        #region 처방 의사 정보
        /// <summary>
        /// 처방 의사명
        /// </summary>
        public string ObesityPrescriptionDoctorName { get; set; }

        /// <summary>
        /// 의사 사번
        /// </summary>
        public string ObesityPrescriptionDoctorId { get; set; } 
        #endregion
    }
}
