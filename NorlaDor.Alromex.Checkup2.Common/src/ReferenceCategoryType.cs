/*
 * Gives the reference categories fixed codes 1 to 16 and lets several spellings parse to the same
 * code. There is no zero member, so default(ReferenceCategoryType) is 0, which names no category.
 */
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

        // Names the reference checks use for the same codes.
        혈압 = BloodPressure,
        /// <summary>
        /// Aliases add no new values. Enum.Parse accepts any of these names, but ToString on a
        /// shared value may return any one of its names, not necessarily the first declared.
        /// </summary>
        BMI = Bmi,
        허리둘레 = Waist,
        혈색소 = Hemoglobin,
        공복혈당 = FastingBloodSugar,
        총콜레스테롤 = TotalCholesterol,
        HDLC = HDLCholesterol,
        HDL콜레스테롤 = HDLCholesterol,
        중성지방 = Triglyceride,
        LDLC = LDLCholesterol,
        LDL콜레스테롤 = LDLCholesterol,
        혈청크레아틴 = SerumCreatinine,
        /// <summary>
        /// Both spellings resolve to SerumCreatinine, code 13.
        /// </summary>
        혈청크레아티닌 = SerumCreatinine,
        다리근력 = ElderLegExam,
        일어서기검사 = ElderLegExam,
        전신균형감각 = ElderBodyBalance,
        /// <summary>
        /// Each ValueN equals the code N; for example, Value5 is FastingBloodSugar, which is 5.
        /// </summary>
        Value5 = FastingBloodSugar,
        Value6 = TotalCholesterol,
        Value7 = HDLCholesterol,
        Value8 = Triglyceride,
        Value9 = LDLCholesterol,
        Value10 = AST,
        Value11 = ALT,
        Value12 = GTP,
        /// <summary>
        /// The National names map one to one onto the codes; ElderLegExam has no National name.
        /// </summary>
        NationalBloodPressure = BloodPressure,
        NationalBMI = Bmi,
        NationalWaist = Waist,
        NationalHemoglobin = Hemoglobin,
        NationalFastingBloodSugar = FastingBloodSugar,
        NationalTotalCholesterol = TotalCholesterol,
        NationalHDLCholesterol = HDLCholesterol,
        NationalTriglyceride = Triglyceride,
        NationalLDLCholesterol = LDLCholesterol,
        NationalAST = AST,
        NationalALT = ALT,
        NationalGTP = GTP,
        NationalSerumCreatinine = SerumCreatinine,
        NationalGFR = GFR,
        NationalElderBodyBalance = ElderBodyBalance,
    }
}
