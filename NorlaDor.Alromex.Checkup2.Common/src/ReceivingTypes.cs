namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// None is 0; the patient-sharing members carry their percentage in the name.
    /// </summary>
    public enum ReceivingTypes
    {
        None,

        /// <summary>
        /// 보험
        /// </summary>
        Insurance,

        /// <summary>
        /// 비보험
        /// </summary>
        NonInsurance,

        /// <summary>
        /// 자동차보험
        /// </summary>
        CarInsurance,

        /// <summary>
        /// 비급여
        /// </summary>
        Noncovered,

        /// <summary>
        /// 환자부담100%
        /// </summary>
        PatientSharing100,

        /// <summary>
        /// 보훈
        /// </summary>
        Veterans100,

        /// <summary>
        /// 자동차보험(환자부담)
        /// </summary>
        CarInsurancePatientSharing,

        /// <summary>
        /// 환자부담80%
        /// </summary>
        PatientSharing80,

        /// <summary>
        /// 환자부담50%
        /// </summary>
        PatientSharing50,
    }
}
