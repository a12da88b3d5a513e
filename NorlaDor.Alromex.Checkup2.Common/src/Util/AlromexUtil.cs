namespace NorlaDor.Alromex.Checkup2.Common.Util
{
    /// <summary>
    /// Names used in the host EMR's database, whose year tables are split by patient class
    /// (JSO2024 for outpatients, JSI2024 for inpatients, and so on).
    /// </summary>
    public static class AlromexUtil
    {
        #region Methods

        /// <summary>
        /// The patient class letter of the EMR's year tables: O for 외래, I for 입원.
        /// </summary>
        public static string GetAlromexPatientClassString(환자구분 patientClass)
        {
            return patientClass == 환자구분.외래 ? "O" : "I";
        }

        #endregion
    }
}
