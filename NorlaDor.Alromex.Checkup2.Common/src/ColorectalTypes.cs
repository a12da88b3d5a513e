namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0, the default when no exam type is chosen.
    /// </summary>
    public enum ColorectalTypes
    {
        None,

        BloodExam,

        Colonoscopy,

        // The result dates default to the colonoscopy reading.
        Result = None,
        OccultBlood = BloodExam,
        OccultBloodExam = BloodExam,
    }
}
