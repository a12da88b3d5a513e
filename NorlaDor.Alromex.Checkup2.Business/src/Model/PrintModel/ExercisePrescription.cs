namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
    /// <summary>
    /// Holds the checkbox state for the printed exercise prescription. Each printed choice is its
    /// own bool, so a new instance has nothing ticked and every string is null.
    /// </summary>
    public class ExercisePrescription
    {
        #region 권장운동 강도

        /// <summary>
        /// 주 5일, 30분~ 1시간 이상 안배
        /// </summary>
        public bool IsExerciseTreatLevel1 { get; set; }

        /// <summary>
        /// 주 5일, 1시간 이상 안배
        /// </summary>
        public bool IsExerciseTreatLevel2 { get; set; }

        /// <summary>
        /// 20~30분씩 하루 3회
        /// </summary>
        public bool IsExerciseTreatLevel3 { get; set; }
        #endregion


        #region 권장운동 강도

        /// <summary>
        /// 빨리 걷기
        /// </summary>
        public bool IsExerciseTreatFastWalk { get; set; }

        /// <summary>
        /// 걷기
        /// </summary>
        public bool IsExerciseTreatWalk { get; set; }

        /// <summary>
        /// 등산
        /// </summary>
        public bool IsExerciseTreatClimbing { get; set; }

        /// <summary>
        /// 수영
        /// </summary>
        public bool IsExerciseTreatSwimming { get; set; }

        /// <summary>
        /// 수중운동
        /// </summary>
        public bool IsExerciseTreatUnderWater { get; set; }

        /// <summary>
        /// 자전거 타기
        /// </summary>
        public bool IsExerciseTreatBicycle { get; set; }

        /// <summary>
        /// 에어로빅댄스
        /// </summary>
        public bool IsExerciseTreatAerobic { get; set; }

        /// <summary>
        /// 재즈댄스
        /// </summary>
        public bool IsExerciseTreatDance { get; set; }

        /// <summary>
        /// 요가
        /// </summary>
        public bool IsExerciseTreatYoga { get; set; }

        /// <summary>
        /// 근력 운동
        /// </summary>
        public bool IsExerciseTreatBrawn { get; set; }

        /// <summary>
        /// 기타
        /// </summary>
        public bool IsExerciseTreatEtc { get; set; }

        /// <summary>
        /// 기타 상세 내용
        /// </summary>
        public string ExerciseTreatEtcContent { get; set; }

        #endregion

        #region 권장운동 시간

        /// <summary>
        /// 한시간 이상
        /// </summary>
        public bool IsExerciseTreatHour1 { get; set; }

        /// <summary>
        /// 30분 이상~1시간 이내
        /// </summary>
        public bool IsExerciseTreatHour2 { get; set; }

        /// <summary>
        /// 1시간 30분 이내
        /// </summary>
        public bool IsExerciseTreatHour3 { get; set; }

        /// <summary>
        /// 20~30분
        /// </summary>
        public bool IsExerciseTreatHour4 { get; set; }

        /// <summary>
        /// 기타 상세 내용
        /// </summary>
        public string ExerciseTreatHourEtc { get; set; }
        #endregion

        #region 권장운동 빈도

        /// <summary>
        /// 1주 5회
        /// </summary>
        public bool IsExerciseTreatTimes1 { get; set; }

        /// <summary>
        /// 1주 3회
        /// </summary>
        public bool IsExerciseTreatTimes2 { get; set; }

        /// <summary>
        /// 하루 3회
        /// </summary>
        public bool IsExerciseTreatTimes3 { get; set; }
        #endregion

        #region 건강처방 추천 항목

        /// <summary>
        /// 과체중/비만
        /// </summary>
        public bool IsExerciseTreatOverWeight { get; set; }

        /// <summary>
        /// 스트레스
        /// </summary>
        public bool IsExerciseTreatStress { get; set; }

        /// <summary>
        /// 고혈압
        /// </summary>
        public bool IsExerciseTreatHypertension { get; set; }

        /// <summary>
        /// 당뇨병
        /// </summary>
        public bool IsExerciseTreatDiabetes { get; set; }

        /// <summary>
        /// 심장병
        /// </summary>
        public bool IsExerciseTreatHeartDisease { get; set; }

        /// <summary>
        /// 뇌졸중
        /// </summary>
        public bool IsExerciseTreatStroke { get; set; }

        /// <summary>
        /// 고지혈증
        /// </summary>
        public bool IsExerciseTreatDyslipidemia { get; set; }

        /// <summary>
        /// 골다공증
        /// </summary>
        public bool IsExerciseTreatOsteoporosis { get; set; }

        /// <summary>
        /// 관절염
        /// </summary>
        public bool IsExerciseTreatArthralgia { get; set; }

        /// <summary>
        /// 넘어짐 예방
        /// </summary>
        public bool IsExerciseTreatFallHurt { get; set; }

        /// <summary>
        /// 우울감
        /// </summary>
        public bool IsExerciseTreatDepression { get; set; }


        /// <summary>
        /// 건강처방 추천 항목 기타
        /// </summary>
        public bool IsExerciseTreatEtc1 { get; set; }

        /// <summary>
        /// 건강처방 추천 항목 기타 상세 내용
        /// </summary>
        public string ExerciseTreatEtcContent1 { get; set; }

        /// <summary>
        /// 진료소견
        /// </summary>
        public string ExerciseTreatEtcOpinionHtml { get; set; }
        #endregion

        #region 처방 의사 정보
        /// <summary>
        /// 처방 의사명
        /// </summary>
        public string ExercisePrescriptionDoctorName { get; set; }

        /// <summary>
        /// 의사 사번
        /// </summary>
        public string ExercisePrescriptionDoctorId { get; set; } 
        #endregion
    }
}
