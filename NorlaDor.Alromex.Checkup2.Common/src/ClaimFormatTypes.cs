namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// AlphaNumeric is the default value; None and StringBased name it, and only StringBased fields
    /// with a fractional length get decimal formatting.
    /// </summary>
    public enum ClaimFormatTypes
    {
        AlphaNumeric,
        Numeric,

        // Names the claim models use for the same two formats.
        None = AlphaNumeric,
        StringBased = AlphaNumeric,
        Default = AlphaNumeric,
        AN = AlphaNumeric,
        X = AlphaNumeric,
        Text = AlphaNumeric,
        XML = AlphaNumeric,
        Normal = AlphaNumeric,
        Narrow = AlphaNumeric,
        SpaceRight = AlphaNumeric,
        IssueSign = AlphaNumeric,
        Registration = AlphaNumeric,
        Recording = AlphaNumeric,
        메디츠 = AlphaNumeric,
        Edi837_5010 = AlphaNumeric,
        NUM_ZIFF = Numeric,
        Number = Numeric,
        Decimal = Numeric,
    }
}
