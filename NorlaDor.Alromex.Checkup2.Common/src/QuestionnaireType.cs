namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0; new questionnaires are added at the end, as EarlyPsychosis was.
    /// </summary>
    public enum QuestionnaireType
    {
        None,

        /// <summary>
        /// 일반문진
        /// </summary>
        GeneralQuestionnaire,

        /// <summary>
        /// 암문진
        /// </summary>
        CancerQuestionnaire,

        /// <summary>
        /// 노인신체기능
        /// </summary>
        OldManBodyFunction,

        /// <summary>
        /// 인지기능장애
        /// </summary>
        CognitiveImpairment,

        /// <summary>
        /// 정신검강진단
        /// </summary>
        MentalCheckup,

        /// <summary>
        /// 라이프스타일 문진 - 흡연
        /// </summary>
        LifeStyleSmoking,

        /// <summary>
        /// 라이프스타일 문진 - 음주
        /// </summary>
        LifeStyleDrinking,

        /// <summary>
        /// 라이프스타일 문진 - 신체활동
        /// </summary>
        LifeStyleExercise,

        /// <summary>
        /// 라이프스타일 문진 - 영양
        /// </summary>
        LifeStyleNutrition,

        /// <summary>
        /// 라이프스타일 문진 - 비만
        /// </summary>
        LifeStyleObesity,

        /// <summary>
        /// 조기정신증
        /// </summary>
        EarlyPsychosis,

        // The letters the questionnaire records carry.
        G = GeneralQuestionnaire,
        O = OldManBodyFunction,
        C = CognitiveImpairment,
        F = MentalCheckup,
        V = EarlyPsychosis,
        S = LifeStyleSmoking,
        D = LifeStyleDrinking,
        E = LifeStyleExercise,
        N = LifeStyleNutrition,
        W = LifeStyleObesity,
    }
}
