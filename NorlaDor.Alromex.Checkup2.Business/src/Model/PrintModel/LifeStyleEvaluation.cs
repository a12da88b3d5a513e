namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// Holds the lifestyle assessment sheet. There is one bool per printed sentence or box, and the
    /// sentence itself is kept in that property's summary. Dates are plain strings with no format
    /// enforced here.
    /// </summary>
    public class LifeStyleEvaluation
    {

        /// <summary>
        /// 검진형태 구분
        /// </summary>
        public bool IsLifeStyleLocationTypeIn { get; set; }

        /// <summary>
        /// 검진형태 구분
        /// </summary>
        public bool IsLifeStyleLocationTypeOut { get; set; }

        /// <summary>
        /// 검사일
        /// </summary>
        public string LifeStyleCheckupDate { get; set; }

        #region 흡연 사정
        /// <summary>
        /// 흡연은 적극적으로 관리해야 하는 위험인자입니다.
        /// </summary>
        public bool IsSmokingEvaluation1 { get; set; }

        /// <summary>
        /// 현재 흡연을 하고 있는 경우, 흡연을 하지 않는 사람에 비해 관상 동맥성 심장 질환에 걸릴 가능성이 2-3배에 이릅니다.
        /// </summary>
        public bool IsSmokingEvaluation2 { get; set; }

        /// <summary>
        /// 과거에 흡연을 한 경우에도 금연 후 1년이 지나면 흡연을 하지 않는 사람과 거의 유사한 정도로 위험이 낮아집니다.
        /// </summary>
        public bool IsSmokingEvaluation3 { get; set; }

        /// <summary>
        /// 간접흡연 역시 관상 동맥성 심장 질환과 뇌졸중의 발생 위험을 증가시킵니다.
        /// </summary>
        public bool IsSmokingEvaluation4 { get; set; }

        /// <summary>
        /// 흡연경험이 있으며 니코틴 의존도에 높은 의존도가 있었다.
        /// </summary>
        public bool IsSmokingNicotine1 { get; set; }

        /// <summary>
        /// 흡연경험이 있으며 니코틴 의존도에 중간 의존도가 있었다.
        /// </summary>
        public bool IsSmokingNicotine2 { get; set; }

        /// <summary>
        /// 흡연경험이 있으며 니코틴 의존도에 낮은 의존도가 있었다.
        /// </summary>
        public bool IsSmokingNicotine3 { get; set; }

        /// <summary>
        /// 생활습관개선 흡연처방 선택 여부 : 예
        /// </summary>
        public bool IsSmokeTreatChoiceY { get; set; }

        /// <summary>
        /// 생활습관개선 흡연처방 선택 여부 : 아니오
        /// </summary>
        public bool IsSmokeTreatChoiceN { get; set; }

        /// <summary>
        /// 생활습관개선 흡연 : 습관을 바로 끊기가 힘든 경우 환자의 흡연량을 줄이도록 권고한다.
        /// </summary>
        public bool IsSmokingTreat1 { get; set; }

        /// <summary>
        /// 생활습관개선 흡연 : 2. 하루에 20개피  이상 흡연하는 고도의 흡연자이거나 니코틴이 있는 대체 치료제를 원할 때에는 적절한 약물치료를 고려한다
        /// </summary>
        public bool IsSmokingTreat2 { get; set; }

        /// <summary>
        /// 생활습관개선 흡연 : 6개월에 한번씩 흡연 여부를 확인하고 지속적으로 금연을 유지하도록 교육한다
        /// </summary>
        public bool IsSmokingTreat3 { get; set; }
        #endregion

        #region 음주
        /// <summary>
        /// 심뇌혈관질환의 발생 위험도를 낮추기 위해서, 혹은 개인의 건강관리를 위해서 음주는 개인의 기호 및 건강상태를 고려하여 적절한 수준(남자의 경우 일주일에 술은 14잔을 넘지 않는 양)으로 제한해야 합니다.
        /// </summary>
        public bool IsDrinkingEvaluation1 { get; set; }

        /// <summary>
        /// 음주가 심장 혈관 질환을 예방하는 효과를 낼 수도 있지만, 다른 여러 질환의 위험성을 고려할 때 의료인이 권장하는 수준이 아니라면 일부러 술을 마실 필요는 없습니다.
        /// </summary>
        public bool IsDrinkingEvaluation2 { get; set; }

        /// <summary>
        /// 술을 끊어야 혈압이나 심장의 기능이 호전되는 등의 질환이 있는 경우라도 금주가 힘들다면, 적어도 음주량을 상담이나 노력으로 평소 마시던 술의 20% 정도를 줄여 보는 것이 필요 합니다.
        /// </summary>
        public bool IsDrinkingEvaluation3 { get; set; }

        /// <summary>
        /// 폭음하는 고도 위험군의 환자는 행동수정 기법이나 적절한 기관에 대한 상담을 권고합니다.
        /// </summary>
        public bool IsDrinkingEvaluation4 { get; set; }

        /// <summary>
        /// 생활습관개선 음주처방 선택 여부 : 예
        /// </summary>
        public bool IsDrinkTreatChoiceY { get; set; }

        /// <summary>
        /// 생활습관개선 음주처방 선택 여부 : 아니오
        /// </summary>
        public bool IsDrinkTreatChoiceN { get; set; }

        /// <summary>
        /// 생활습관개선 음주 : 습관을 끊기 힘든 사람에게는 현재의 음주량의 20%, 가능하다면 평소 마시는 양의 50% 정도를 줄이도록 권한다
        /// </summary>
        public bool IsDrinkingTreat1 { get; set; }

        /// <summary>
        /// 생활습관개선 음주 : 음주량이 과도한 환자에게는 음주량 조절에 대한 기본적인 교육을 실시하고 음주 시 섭생에 대한 원칙을 알려준다.
        /// </summary>
        public bool IsDrinkingTreat2 { get; set; }

        /// <summary>
        /// 생활습관개선 음주 : 6개월마다 음주량을 확인하고 평소 마시는 술양의 20%를 줄여 나가도록 격려한다. 술을 마실 때는 일주일에 남자는 14잔(여자는 7잔) 이하로 제한하도록 권고한다.
        /// </summary>
        public bool IsDrinkingTreat3 { get; set; }
        #endregion

        #region 신체활동 사정

        /// <summary>
        /// 신체활동량이 부족합니다.
        /// </summary>
        public bool IsLackOfPhysicalActivity { get; set; }

        /// <summary>
        /// 평소 적절한 신체활동을 유지하고 계시군요.
        /// </summary>
        public bool IsNormalPhysicalActivity { get; set; }

        /// <summary>
        /// 신체활동의 증진이 필요합니다.
        /// </summary>
        public bool IsIncreaseHealthPhysicalActivity { get; set; }

        /// <summary>
        /// 근력 운동 참여가 부족합니다.
        /// </summary>
        public bool IsLackMuscleExercise { get; set; }

        /// <summary>
        /// 근력 운동에 관심을 가지고 꾸준히 참여 하세요.
        /// </summary>
        public bool IsProperMuscleExercise { get; set; }

        /// <summary>
        /// 권장량만큼 신체활동을 할 것을 권고한다.
        /// </summary>
        public bool IsExerciseTreatChoiceY { get; set; }

        /// <summary>
        /// 권장량만큼 신체활동을 할 것을 권고한다.
        /// </summary>
        public bool IsExerciseTreatChoiceN { get; set; }


        #region 신체활동 강도
        /// <summary>
        /// 신체활동 강도 : 빠르게 걷기
        /// </summary>
        public bool IsExerciseTreatKind1 { get; set; }

        /// <summary>
        /// 신체활동 강도 : 걷기
        /// </summary>
        public bool IsExerciseTreatKind2 { get; set; }

        /// <summary>
        /// 신체활동 강도 : 등산
        /// </summary>
        public bool IsExerciseTreatKind3 { get; set; }

        /// <summary>
        /// 신체활동 강도 : 수영
        /// </summary>
        public bool IsExerciseTreatKind4 { get; set; }

        /// <summary>
        /// 신체활동 강도 : 수중운동
        /// </summary>
        public bool IsExerciseTreatKind5 { get; set; }

        /// <summary>
        /// 신체활동 강도 : 율동운동
        /// </summary>
        public bool IsExerciseTreatKind6 { get; set; }

        /// <summary>
        /// 신체활동 강도 : 기타
        /// </summary>
        public bool IsExerciseTreatKind7 { get; set; }

        #endregion

        #region 신체활동 시간

        /// <summary>
        /// 21~29분
        /// </summary>
        public bool IsExerciseTreatTime1 { get; set; }

        /// <summary>
        /// 30분 내외
        /// </summary>
        public bool IsExerciseTreatTime2 { get; set; }

        /// <summary>
        /// 30~59분
        /// </summary>
        public bool IsExerciseTreatTime3 { get; set; }

        /// <summary>
        /// 60분 이상
        /// </summary>
        public bool IsExerciseTreatTime4 { get; set; }

        #endregion

        #region 신체활동 일수

        /// <summary>
        /// 주 3일
        /// </summary>
        public bool IsExerciseTreatFrequency1 { get; set; }

        /// <summary>
        /// 주 5일
        /// </summary>
        public bool IsExerciseTreatFrequency2 { get; set; }

        /// <summary>
        /// 주 7일
        /// </summary>
        public bool IsExerciseTreatFrequency3 { get; set; }

        #endregion
        #endregion

        #region 영양
        /// <summary>
        /// 식사량이 적거나, 고영양 음식을 거의 섭취 하지 않습니다.
        /// 특히, 우유  및 유제품, 단백질, 채소, 과일의 섭취 가 부족합니다.
        /// </summary>
        public bool IsNutritionEvaluation1 { get; set; }

        /// <summary>
        /// 지방, 당분, 염분 섭취량이 많습니다.
        /// 현재보다 섭취량을 20%정도 줄이도록 합니다.
        /// </summary>
        public bool IsNutritionEvaluation2 { get; set; }

        /// <summary>
        /// 식습관 평가에서 1,2번에 해당 되지 않으나 아침식사를 거르거나 불규칙 식사 또는
        /// 식사를 대리만족, 기분 전환을 위해 과식하는 경우 등의 식사행동 개선이 필요합니다.
        /// </summary>
        public bool IsNutritionEvaluation3 { get; set; }

        /// <summary>
        /// 생활습관개선 영양처방 선택 여부 : 예
        /// </summary>
        public bool IsNutritionTreatChoiceY { get; set; }

        /// <summary>
        /// 생활습관개선 영양처방 선택 여부 : 아니오
        /// </summary>
        public bool IsNutritionTreatChoiceN { get; set; }

        #region 섭취할 음식
        /// <summary>
        /// 섭취할 음식 : 평소 섭취량이 적은 식품
        /// </summary>
        public bool IsEatingMore { get; set; }

        /// <summary>
        /// 섭취할 음식 : 1.1. 우유 및 유제품
        /// </summary>
        public bool IsNutritionDairy { get; set; }

        /// <summary>
        /// 섭취할 음식 : 1.2. 단백질
        /// </summary>
        public bool IsNutritionProtein { get; set; }

        /// <summary>
        /// 섭취할 음식 : 1.3 과일과 채소
        /// </summary>
        public bool IsNutritionVegetable { get; set; }
        #endregion

        #region 줄일 음식

        /// <summary>
        /// 줄일 음식 : 평소 섭취량이 과한 식품
        /// </summary>
        public bool IsEatingLess { get; set; }

        /// <summary>
        /// 줄일 음식 : 2.1. 지방
        /// </summary>
        public bool IsNutritionFat { get; set; }

        /// <summary>
        /// 줄일 음식 : 2.2 당분
        /// </summary>
        public bool IsNutritionSugar { get; set; }

        /// <summary>
        /// 줄일 음식 : 2.3 염분
        /// </summary>
        public bool IsNutritionSalt { get; set; }
        #endregion

        #region 식사
        /// <summary>
        /// 식사 : 권장 식사 규칙
        /// </summary>
        public bool IsEatingHabitGood { get; set; }

        /// <summary>
        /// 식사 : 1. 아침 꼭 챙겨먹기
        /// </summary>
        public bool IsNutritionBreakfast { get; set; }

        /// <summary>
        /// 식사 : 2. 일정한 양을 나누어 먹기
        /// </summary>
        public bool IsNutritionEvenly { get; set; }

        /// <summary>
        /// 식사 : 3. 공복감을 참지 않기
        /// </summary>
        public bool IsEatingConnection { get; set; }
        #endregion
        #endregion

        #region 비만 및 건강문제 관련추가 사항
        /// <summary>
        /// 복부비만은 각종 질환의 발생 위험을 증가시키므로, 체중감량 및 허리둘레를 줄이비만은 각종 질환의 발생 위험을 증가시키므로, 체중감량 및 허리둘레를 줄이도록 지속적으로 관리해야 합니다. 
        /// </summary>
        public bool IsObesityEvaluation1 { get; set; }

        /// <summary>
        /// 고혈압, 당뇨병, 이상 지질혈증이 동반된다면 복부비만은 심·뇌혈관질환의 발생 위험을 증가시킵니다. 
        /// </summary>
        public bool IsObesityEvaluation2 { get; set; }

        /// <summary>
        /// 또한, 비만은 심근경색증, 뇌졸중, 고혈압, 이상지질혈증, 당뇨병, 수면무호흡증, 관절염, 요실금, 
        /// 담석증 등 다양한 질환의 발생률을 높이므로 지속적으로 체중을 관리해야 합니다.
        /// </summary>
        public bool IsObesityEvaluation3 { get; set; }

        /// <summary>
        /// 생활습관개선 비만처방 선택 여부 : 예
        /// </summary>
        public bool IsObesityTreatChoiceY { get; set; }

        /// <summary>
        /// 생활습관개선 비만처방 선택 여부 : 아니오
        /// </summary>
        public bool IsObesityTreatChoiceN { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 체중감량 및 허리둘레 관리는 비만의 합병증을 예방하는 효과를 가진다.
        /// </summary>
        public bool IsObesityTreat1 { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 비만도를 낮추기 위해서는 체중 1kg 감량을 위해서 4 kcal를 줄이면 됩니다.
        /// 
        /// 저녁식사 1스푼 덜 먹기
        /// 밤 12시 이후 음식 먹지 않기
        /// 인스턴트 음식 먹지 않기
        /// </summary>
        public bool IsObesityTreat2 { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 체중 감량과 허리둘레를 줄이기 위해서는 신체활동을 증가시키는 것이 필요 합니다. 
        /// </summary>
        public bool IsObesityTreat3 { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 과도한 체중감량은 젊을 때 과체중/비만이 아니더라도 나이가 들어서 더욱 체중을 증가시키고 질병을 조장하기 때문에 현재보다 10%이내에서 체중을 감량하고 유지하는 것이 중요 합니다.
        /// </summary>
        public bool IsObesityTreat4 { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 생활습관개선 실천사항(예를 들어, 금연, 절주, 운동, 수면, 마음의 건강 혹은 식사 습관)을 통해서 체중을 감량하고, 허리둘레를 줄이기는 어려우며, 약물치료를 하더라도 금연, 절주, 운동, 영양 등의 생활습관 개선이 필수적입니다. 운동으로 살을 빼는 것은 매우 힘듭니다.
        /// </summary>
        public bool IsObesityTreat5 { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 성공적인 체중감량을 위한 조언 필요
        /// </summary>
        public bool IsObesityTreat6 { get; set; }

        /// <summary>
        /// 생활습관개선 비만  : 질환 발생 방지를 위한 조언과 현재 앓고 있는 질환의 조절을 위해서는 의료인과 상담하거나 적절한 시기에 질병에 대한 처방을 받는 것이 필요함.
        /// </summary>
        public bool IsObesityTreat7 { get; set; }
        #endregion

        /// <summary>
        /// 통지일자
        /// </summary>
        public string LifeStyleNoticeDate { get; set; }

        #region 생활기준습관 판정 정보

        /// <summary>
        /// 판정일자
        /// </summary>
        public string LifeStyleJudgmentDate { get; set; }
        /// <summary>
        /// 의사 면허번호 Key
        /// </summary>
        public string LifeStyleDoctorLicense { get; set; }
        /// <summary>
        /// 의사명
        /// </summary>
        public string LifeStyleDoctorName { get; set; }

        /// <summary>
        /// 의사 사번
        /// </summary>
        public string LifeStyleDoctorId { get; set; } 
        #endregion
    }
}
