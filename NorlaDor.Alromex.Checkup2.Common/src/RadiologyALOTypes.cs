namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The letters are combined: O, L and A appear alone and in the pairs and triple below.
    /// </summary>
    public enum RadiologyALOTypes
    {
        None,

        /// <summary>
        /// 양안
        /// </summary>
        O,

        /// <summary>
        /// 좌측
        /// </summary>
        L,

        /// <summary>
        /// 양측 좌
        /// </summary>
        LO,

        /// <summary>
        /// 우측
        /// </summary>
        A,

        /// <summary>
        /// 우안 양
        /// </summary>
        AO,

        /// <summary>
        /// 우안 좌
        /// </summary>
        AL,

        /// <summary>
        /// 우안 좌 양
        /// </summary>
        ALO,
    }
}
