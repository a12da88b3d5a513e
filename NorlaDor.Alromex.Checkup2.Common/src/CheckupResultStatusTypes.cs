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

        // Names the workflows and forms use: a saved result is either still being input
        // (Confirmed) or complete (Completed).
        BeforeFetch = None,
        Confirmed = Input,
        InputCompleted = Input,
        BeforeComplete = Input,
        Completed = InputComplete,
        OutputCompleted = InputComplete,
    }
}
