namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// There is no None member, so the default value is NormalA.
    /// </summary>
    public enum SyntheticResultType
    {
        NormalA,
        NormalB,
        DoubtR1,
        DoubtR2,
        Disease,
    }
}
