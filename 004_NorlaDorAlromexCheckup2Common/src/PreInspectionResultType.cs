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
    }
}
