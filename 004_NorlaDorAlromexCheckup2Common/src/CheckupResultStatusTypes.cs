namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0; Delete is the last member in this set.
    /// </summary>
    public enum CheckupResultStatusTypes
    {
        None,
        Receive,
        Input,
        InputComplete,
        Delete,
    }
}
