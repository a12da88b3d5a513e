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
    }
}
