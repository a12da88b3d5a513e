namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The {0} and {1} in the comments look like format placeholders.
    /// </summary>
    public enum CancerSharingTypes
    {
        None,

        // 무료
        Free,
        
        // 정률제{0}
        TenPercent,

        // 전액제{0}
        Complete,

        // 전액제{1}
        CompleteOther,
    }
}
