namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Medicaid claim kinds are separate members from the general ones.
    /// </summary>
    public enum ClaimFileCheckupType
    {
        None,
        General,
        LifeStyle,
        Cancer,
        MedicaidGeneral,
        MedicaidLifeStyle,

        // Names the claim file reader uses: general files (11, 51) carry every record kind, the
        // second-stage files (12, 52) only lifestyle records.
        InformationToBeContinue = None,
        Preschool = MedicaidGeneral,
        Innocent = LifeStyle,
        Integration = MedicaidLifeStyle,
    }
}
