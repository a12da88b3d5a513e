namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Unlike CheckupDetailTypes, this also covers the two questionnaires. The other names below
    /// are the ones the business code uses for the same categories.
    /// </summary>
    public enum CheckupResultCategoryDetailTypes
    {
        None,

        GeneralQuestionnaire,

        GeneralFirst,

        GeneralSecond,

        CancerQuestionnaire,

        StomachCancer,

        BreastCancer,

        ColorectalCancer,

        LiverCancerFirst,

        LiverCancerSecond,

        CervicalCancer,

        // Unknown (and Basic): GetCheckupResult finds the category from the result class name.
        Unknown = None,
        없음 = None,
        Basic = None,

        Checkup_Common = GeneralQuestionnaire,
        일반 = GeneralQuestionnaire,
        General_Questionnaire = GeneralQuestionnaire,
        일반건강검진문진표 = GeneralQuestionnaire,
        문진Q = GeneralQuestionnaire,

        General = GeneralFirst,
        일반_1차검사 = GeneralFirst,
        기본 = GeneralFirst,
        General_First = GeneralFirst,
        일반건강검진진찰 = GeneralFirst,
        기본신검 = GeneralFirst,

        General2G = GeneralSecond,
        General_Second = GeneralSecond,
        생활습관평가 = GeneralSecond,
        LifeStyle = GeneralSecond,
        LifeStyleEvaluation = GeneralSecond,
        일반문진 = GeneralSecond,

        Cancer = CancerQuestionnaire,
        문진 = CancerQuestionnaire,
        암검진문진표 = CancerQuestionnaire,

        위암 = StomachCancer,
        StomachCancerGs = StomachCancer,

        유방암 = BreastCancer,

        대장암 = ColorectalCancer,
        ColonoscopyResult = ColorectalCancer,
        ColorectalCancerGs = ColorectalCancer,

        간암1차 = LiverCancerFirst,
        간암_전반기 = LiverCancerFirst,
        LiverCancerFirstHalf = LiverCancerFirst,
        LiverCancerGs = LiverCancerFirst,
        LiverCancerCheckup = LiverCancerFirst,
        LiverCancerUltrasound = LiverCancerFirst,
        간암_간담관암1단계_간초음파검사 = LiverCancerFirst,

        간암2차 = LiverCancerSecond,
        간암_후반기 = LiverCancerSecond,
        LiverCancerSecondHalf = LiverCancerSecond,
        LiverCancerEzGs = LiverCancerSecond,
        LiverCancerCheckup2 = LiverCancerSecond,
        LiverCancerAlphaFetoprotein = LiverCancerSecond,
        간암_간담관암1단계_AFP검사 = LiverCancerSecond,

        자궁경부암 = CervicalCancer,
        CervicalCancerGs = CervicalCancer,

        // The claim file mapper lists each category once under these names (an unlisted one
        // throws there); the liver pre-inspection reads the first half with National2Year.
        MedicaidGeneralFirstResult = GeneralQuestionnaire,
        GeneralFirstResult = GeneralFirst,
        LiverCancer = CancerQuestionnaire,
        LiverCancerNationalGeneral = LiverCancerFirst,
        LiverCancerGeneralTwoYear = LiverCancerSecond,
    }
}
