namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Default, with value 0, is the only value; Number and HISSystem name it.
    /// </summary>
    public enum ModelType
    {
        Default = 0,

        // The only tag the models carry, and the value the gastroscope service looks for.
        Number = Default,
        HISSystem = Default,
    }
}
