/*
 * Coverage areas numbered 0 to 4; Medical, MedicalCareBeneficiary and MedicalAid all equal
 * Medicaid (4).
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum CheckupWorkplaceAreaTypes
    {
        None,

        // 직장
        Workplace,

        // 지역
        Area,

        OfficialAndEducational,

        Medicaid,

        // 의료급여
        Medical = Medicaid,
        MedicalCareBeneficiary = Medicaid,
        MedicalAid = Medicaid,
    }
}
