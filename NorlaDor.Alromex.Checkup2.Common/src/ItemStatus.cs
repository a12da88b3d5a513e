namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Unchanged is 0, so a new item starts as unchanged until it is marked otherwise.
    /// </summary>
    public enum ItemStatus
    {
        /// <summary>
        /// 변경없음
        /// </summary>
        Unchanged,
        /// <summary>
        /// 신규
        /// </summary>
        New,
        /// <summary>
        /// 변경
        /// </summary>
        Modified,
        /// <summary>
        /// 삭제
        /// </summary>
        Deleted,
    }
}
