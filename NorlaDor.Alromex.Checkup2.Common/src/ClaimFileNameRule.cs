namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Lists the parts that go into a claim file name.
    /// </summary>
    public enum ClaimFileNameRule
    {
        YoyangNum,
        CheckupYear,
        ClaimType,
        ContentType,
        CheckupClass,
        CheckupType,
        CreateDate,
        Index,

        // Names of the same parts as the claim list shows them.
        고유식별번호1 = YoyangNum,
        청구기간 = CheckupYear,
        파일종류type = ClaimType,
        파일데이타type = ContentType,
        기관종류 = CheckupClass,
        구분 = CheckupType,
        생성일자 = CreateDate,
        확장자 = Index,
    }
}
