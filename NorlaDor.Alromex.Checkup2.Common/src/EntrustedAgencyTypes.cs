namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The first four are observation types and Etc is 5; consultation and common-use types follow
    /// in the same tier order; the code is the implicit position.
    /// </summary>
    public enum EntrustedAgencyTypes
    {
        None,

        // 3차 - 관찰(보건기관)
        TertiaryHospitalObservation,

        // 종합병원 - 관찰(보건기관)
        GeneralHospitalObservation,

        // 2차 - 관찰(보건기관)
        SecondaryHospitalObservation,

        // 1차 - 관찰(보건기관)
        PrimaryHospitalObservation,

        // 기타
        Etc,

        // 3차 - 상담
        TertiaryHospitalConsultation,

        // 종합병원 - 상담
        GeneralHospitalConsultation,

        // 2차 - 상담
        SecondaryHospitalConsultation,

        // 1차 - 상담
        PrimaryHospitalConsultation,

        // 3차 - 공용
        TertiaryHospitalCommonUsing,

        // 종합병원 - 공용
        GeneralHospitalCommonUsing,

        // 2차 - 공용
        SecondaryHospitalCommonUsing,

        // 1차 - 공용
        PrimaryHospitalCommonUsing,

        EntrustedConsultation
    }
}
