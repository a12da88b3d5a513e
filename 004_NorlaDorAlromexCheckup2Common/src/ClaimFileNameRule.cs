namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Lists the parts that go into a claim file name.
    /// </summary>
    public enum ClaimFileNameRule
    {
        YoyangNum,
        CheckupYear,
        ClaimType,
        ContentType,
        CheckupClass,
        CheckupType,
        CreateDate,
        Index,
    }
}
