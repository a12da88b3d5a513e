namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// There is no None member, so AlphaNumeric is the default value.
    /// </summary>
    public enum ClaimFormatTypes
    {
        AlphaNumeric,
        Numeric,
    }
}
