namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The {0} and {1} in the comments look like format placeholders. The values are the code IDs
    /// of the CancerSharingType group in the business code table (CodeLibrary): each code there is
    /// named by its value, which a checkup writes with ToString("D") and reads back through
    /// GetEnum, so the table and these values must agree (0 to 5).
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

        // 해당없음: the cancer questionnaire is left out.
        해당없음 = 5,

        // Not done.
        미실시 = None,
        없음 = None,

        // The two national sharing types, under which a cancer exam is part of the checkup.
        Master = Free,
        Flow = TenPercent,
        Share = Free,
        Individual = TenPercent,
        Y = Free,
        R = TenPercent,
        N = TenPercent,
        Cancer = Free,
        Both = TenPercent,
        EvenYear = Free,
        OddYear = TenPercent,
        CC1 = Free,
        CC2 = TenPercent,
        분변_FIT_1회 = Free,
        분변_FIT_2회 = TenPercent,
        일반 = Free,
        의료급여1종 = TenPercent,
        BothPrimary = Free,
        IOnlySecondary = TenPercent,
        Target = Free,
        국가부담 = Free,
        공단부담 = TenPercent,

        // Paid by the examinee.
        자부담 = Complete,
        BothSecondary = Complete,
        할인 = CompleteOther,

        Unclear = 해당없음,
    }
}
