namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0, and the members run from Normal to DiseaseD in increasing severity.
    /// </summary>
    public enum GeneralFirstJudgeType
    {
        None,

        /// <summary>
        /// 정상
        /// </summary>
        Normal,

        /// <summary>
        /// 정상B
        /// </summary>
        NormalB,

        /// <summary>
        /// 질환의심(R1)
        /// </summary>
        DoubtDiseaseR1,

        /// <summary>
        /// 확진(R2)
        /// </summary>
        DefiniteDiagnosisR2,

        /// <summary>
        /// 질환(D)
        /// </summary>
        DiseaseD,

        // Names the judgement summaries use for the same grades.
        Value0 = None,
        A = Normal,
        NormalUncertain = Normal,
        B = NormalB,
        Boundary = NormalB,
        Abnormal = NormalB,
        C = DoubtDiseaseR1,
        Doubt = DoubtDiseaseR1,
        DType = DoubtDiseaseR1,
        DiseaseDoubt = DoubtDiseaseR1,
        DoubtDisease = DoubtDiseaseR1,
        F = DefiniteDiagnosisR2,
        Diagnose = DefiniteDiagnosisR2,
        DefiniteDiagnosis = DefiniteDiagnosisR2,
        D = DiseaseD,
        Disease = DiseaseD,
        HasDisease = DiseaseD,
    }
}
