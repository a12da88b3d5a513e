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

        // Names the reference checks and record sheets use for the same levels.
        없음 = None,
        Empty = None,
        Value0 = None,

        정상 = Normal,
        Good = Normal,
        Value1 = Normal,

        저체중 = Boundary,
        주의 = Boundary,
        Caution = Boundary,
        Low = Boundary,
        Warning = Boundary,
        FunctionDeclineGrade1 = Boundary,
        Risk = Boundary,
        Abnormal = Boundary,
        Value2 = Boundary,

        이상 = Doubt,
        Highrisk = Doubt,
        ForObservation = Doubt,
        VeryLow = Doubt,
        Danger = Doubt,
        Problem = Doubt,
        Precaution = Doubt,
        Bad = Doubt,
        FunctionDeclineGrade2 = Doubt,
        Value3 = Doubt,

        // Already diagnosed or under treatment.
        D = Disease,
        Diagnose = Disease,
        UnknownType = Disease,
        Value4 = Disease,
    }
}
