namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0, the default when no notification route is set.
    /// </summary>
    public enum ResultNotificationTypes
    {
        None,
        BusinessPlace,      //사업장으로 통보
        Address,            //주소지로 통보
        Visit,              //직접 내원하여 통보
        Email,              //전자메일주소로 통보
        PrintReview = Visit,
        EmailTransmission = Email,

    }
}
