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

        // Names the judgement flags use. A property tagged Synthetic takes part in the A check.
        A = NormalA,
        Synthetic = NormalA,
        B = NormalB,
        BType = NormalB,
        R1 = DoubtR1,
        R1Type = DoubtR1,
        R2 = DoubtR2,
        R2Type = DoubtR2,
        D = Disease,
        DType = Disease,
    }
}
