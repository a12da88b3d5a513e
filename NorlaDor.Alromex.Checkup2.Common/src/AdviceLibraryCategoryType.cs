/*
 * Names seventeen advice library categories with explicit values 1 to 17;
 * default(AdviceLibraryCategoryType) is 0, which matches no member, so ToString on it gives "0".
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum AdviceLibraryCategoryType
    {
        Thoracopathy = 1,
        Hypertension = 2,
        Obesity = 3,
        Anemia = 4,
        Diabetes = 5,
        Dyslipidemia = 6,
        Hepatism = 7,
        Nephritis = 8,
        Osteoporosis = 9,
        LifeStyle = 10,
        Etc = 11,
        OccultBloodExam = 12,
        HearingLoss = 13,
        Depression = 14,
        EarlyPsychosis = 15,
        HepatitisC = 16,
        Common = 17
    }
}
