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
    }
}
