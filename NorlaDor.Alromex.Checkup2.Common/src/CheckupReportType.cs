/*
 * Report types numbered 0 to 8, followed by exam-kind names.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CheckupReportType
    {
        None,
        General,
        MedicaidGeneral,
        LifeStyle,
        StomachCancer,
        LiverCancer,
        ColorectalCancer,
        BreastCancer,
        CervicalCancer,

        // Reports saved per exam kind of the checkup.
        GeneralExam = General,
        /// <summary>
        /// Counting on from GeneralExam (1), SeventyExam is 2 like MedicaidGeneral and
        /// ClinicalTrialsInused is 8 like CervicalCancer.
        /// </summary>
        SeventyExam,
        InitialExam,
        ElderlyExam,
        YouthExam,
        InfantExam,
        CancerExam,
        ClinicalTrialsInused,
    }
}
