namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0; Irrelevant means the inspection does not apply.
    /// </summary>
    public enum PreInspectionResultType
    {
        None,
        
        //실패
        Fail,
        
        //합격
        Pass,
        
        //해당없음
        Irrelevant,

        // Names each group of checks uses for the same three verdicts. Only a Fail result is
        // listed to the user.
        Insufficient = Fail,
        Abnormal = Fail,
        검진항목품질안내 = Fail,
        Unsuitable = Fail,
        Display_WarningError = Fail,
        Inspected = Fail,
        FAIL = Fail,
        필수입력 = Fail,
        TargetOfInspection = Fail,
        확인자료필요 = Fail,
        Wrong = Fail,
        Warning = Fail,

        OK = Pass,
        정상 = Pass,
        Suitable = Pass,
        Hidden_Next = Pass,
        NotInspected = Pass,
        PASS = Pass,
        완료 = Pass,
        NotTargetOfInspection = Pass,
        부적합 = Pass,
        Review_OK = Pass,
        Success = Pass,

        // The check does not apply to this checkup.
        Blank = Irrelevant,
        Pending = Irrelevant,
        쿼리조회불가 = Irrelevant,
        Check = Irrelevant,
        Display_EmptyError = Irrelevant,
        NotApplicable = Irrelevant,
        UNUSED = Irrelevant,
        검사하지않음 = Irrelevant,
        NotIncludedInTheScope = Irrelevant,
        적합 = Irrelevant,
        Review_No = Irrelevant,
        Skip = Irrelevant,
    }
}
