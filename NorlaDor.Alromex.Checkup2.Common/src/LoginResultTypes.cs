namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Success is 0; the other members are failure kinds.
    /// </summary>
    public enum LoginResultTypes
    {
        /// <summary>
        /// 로그인 성공
        /// </summary>
        Success,

        /// <summary>
        /// 로그인 실패
        /// </summary>
        Failure,

        /// <summary>
        /// 장기사용자 존재하지않음
        /// </summary>
        SuspendedId,

        /// <summary>
        /// 장기사용 미접속 N일 체크
        /// </summary>
        LockedUser,

        // Names the login workflow uses.
        InvalidUser = Failure,
        NoPermissions = SuspendedId,
        PasswordsExceedMaximum = LockedUser,
    }
}
