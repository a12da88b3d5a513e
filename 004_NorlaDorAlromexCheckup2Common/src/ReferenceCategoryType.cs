namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Explicit values from 1 to 16 are stored codes.
    /// </summary>
    public enum ReferenceCategoryType
    {
        // 혈압
        BloodPressure = 1,

        // 비만지수
        Bmi = 2,

        // 허리둘레
        Waist = 3,

        // 혈색소
        Hemoglobin = 4,

        // 공복혈당
        FastingBloodSugar = 5,

        // 총콜레스테롤
        TotalCholesterol = 6,

        // HDL콜레스테롤
        HDLCholesterol = 7,

        // 중성지방
        Triglyceride = 8,

        // LDL콜레스테롤
        LDLCholesterol = 9,

        // AST
        AST = 10,

        // ALT
        ALT = 11,

        // GTP
        GTP = 12,

        // 혈청크레아틴
        SerumCreatinine = 13,

        // 사구체 여과율 (GFR)
        GFR = 14,

        // 노인신체기능 하지근력
        ElderLegExam = 15,

        // 노인신체기능 신체평형
        ElderBodyBalance = 16,
    }
}
