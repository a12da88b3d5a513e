namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// CancerCommon sits between the questionnaire and the individual cancers.
    /// </summary>
    public enum PreInspectionType
    {
        None,

        /// <summary>
        /// 일반문진
        /// </summary>
        GeneralQuestionnaire,

        /// <summary>
        /// 일반검사
        /// </summary>
        GeneralFirst,

        /// <summary>
        /// 일반2차검사
        /// </summary>
        GeneralSecond,

        /// <summary>
        /// 암문진
        /// </summary>
        CancerQuestionnaire,

        /// <summary>
        /// 암공통검사
        /// </summary>
        CancerCommon,

        //위암
        StomachCancer,

        //유방암
        BreastCancer,

        //대장암
        ColorectalCancer,

        //간암
        LiverCancer,

        //자궁경부암
        CervicalCancer,
    }
}
