/*
 * Payment kinds 0 to 3, with None as the default.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DDDCheckupPaymentType
    {
        None,
        HealthInsurance,  // 건강보험
        MedicalCare,      // 의료급여   
        OutOfSchoolYouth, // 학교밖청소년
    }
}
