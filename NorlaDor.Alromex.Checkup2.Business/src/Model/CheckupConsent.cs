/*
 * Records one consent for a checkup and patient: the int ID of a CheckupConsentSample, its title,
 * a UBRSPathName, and created and modified times kept as strings.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class CheckupConsent
    {
        #region Property

        public int ID { get; set; }

        public int CheckupId { get; set; }
        public string PatientNumber { get; set; }

        public string PatientName { get; set; }

        public int CheckupConsentSampleId { get; set; }

        public string ConsentTitle { get; set; }

        public string UBRSPathName { get; set; }

        public string CreatedDateTime { get; set; }

        public string ModifiedDateTime { get; set; }

        #endregion Property

    }
}
