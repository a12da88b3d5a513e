namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The implicit order from None upward forms the stored code. The names after CervicalCancer
    /// are the ones the other parts use for the same detail types; the exam kinds with their own
    /// values come after them.
    /// </summary>
    public enum CheckupDetailTypes
    {
        None,
        GeneralFirst,
        GeneralSecond,
        StomachCancer,
        BreastCancer,
        ColorectalCancer,
        LiverCancerFirst,
        LiverCancerSecond,
        CervicalCancer,

        Unknown = None,

        General = GeneralFirst,
        GeneralEvaluation = GeneralFirst,
        일반_설문 = GeneralFirst,
        일반 = GeneralFirst,
        GeneralFirstCheckup = GeneralFirst,
        GeneralDiagnosis = GeneralFirst,
        GeneralHealthExamination = GeneralFirst,
        GeneralQuestionnaire = GeneralFirst,
        NHIS = GeneralFirst,
        StandardType1 = GeneralFirst,
        NoCharge = GeneralFirst,

        LifeStyle = GeneralSecond,
        LifeStyleEvaluation = GeneralSecond,
        생활습관평가 = GeneralSecond,
        HealthLifestyle = GeneralSecond,
        LifeStyleChecklistExamination = GeneralSecond,
        LifeStyleScreen = GeneralSecond,
        Stage2 = GeneralSecond,

        Stomach = StomachCancer,
        위암 = StomachCancer,
        StomachCancerGs = StomachCancer,

        Breast = BreastCancer,
        유방암 = BreastCancer,
        HealthBreastCancerTest = BreastCancer,
        BreastCancerMammography = BreastCancer,

        Colorectal = ColorectalCancer,
        대장암 = ColorectalCancer,
        OccultBloodExam1G = ColorectalCancer,

        간암1차 = LiverCancerFirst,
        간암_전반기 = LiverCancerFirst,
        LiverCancerFirstHalf = LiverCancerFirst,
        LiverUltrasound = LiverCancerFirst,
        HealthLiverCancerTestUltrasound = LiverCancerFirst,
        LiverCancerCheckup = LiverCancerFirst,
        LiverCancer = LiverCancerFirst,
        LiverCancerEzScreen = LiverCancerFirst,
        National2Year = LiverCancerFirst,

        간암_후반기 = LiverCancerSecond,
        LiverCancerSecondHalf = LiverCancerSecond,
        LiverCt = LiverCancerSecond,
        HealthLiverCancerTestAlphaFetoProtein = LiverCancerSecond,
        LiverCancerCheckup2 = LiverCancerSecond,
        LiverCancerOnly = LiverCancerSecond,
        LiverCancerEzEczScreen = LiverCancerSecond,

        Cervical = CervicalCancer,
        자궁경부암 = CervicalCancer,
        CervicalCancerGs = CervicalCancer,

        // Exam kinds of the checkup report and of the optional exams. No stored checkup carries
        // them yet.
        InvalidExam = 9,
        InitialExam,
        ElderlyExam,
        YouthExam,
        InfantExam,
        CancerExam,
        GeneralInused,
        GeneralEmployee,
        ClinicalTrialsInused,
        인터넷_저선량방사선_CT_CTS_검진,
        음향_임피던스_골밀도_검사,
        저선량방사선_CT_CTS_검진,
        갑상선_초음파_검사,
        경부초음파_검사,
        심전도_검사,
    }
}
