namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Default, with value 0, is the only member.
    /// </summary>
    public enum ModelType
    {
        Default = 0
    }
}
