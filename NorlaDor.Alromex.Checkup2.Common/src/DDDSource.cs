namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Alromex is 0 and is the default for a new value.
    /// </summary>
    public enum DDDSource
    {
        Alromex,
        DDocDoc,
    }
}
