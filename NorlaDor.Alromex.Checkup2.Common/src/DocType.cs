namespace NorlaDor.Alromex.Checkup2.Common
{
    // 주의!!!
    /// <summary>
    /// 문서 형식(알림표는 0번, 기록지는 1번 으로 출력된다)
    /// </summary>
    public enum DocType
    {
        /// <summary>
        /// The numbers are used as printed: Notification is 0 and RecordSheet is 1.
        /// </summary>
        Notification, 
        RecordSheet
    }
}
