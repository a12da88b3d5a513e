namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0; the levels run from Normal to Disease.
    /// </summary>
    public enum ReferenceResultTypes
    {
        None,

        // 정상
        Normal,

        // 경계
        Boundary,

        // 질환의심
        Doubt,

        // 질환
        Disease,
    }
}
