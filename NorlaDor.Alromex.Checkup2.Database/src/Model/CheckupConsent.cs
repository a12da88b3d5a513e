/*
 * Holds a signed consent for a checkup; its created and modified times are strings, so they go
 * through the object overloads of DatabaseUtil, not the DateTime ones.
 */
namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupConsent
    {
        public int ID { get; set; }
        public int CheckupId { get; set; }
        public string PatientNumber { get; set; }
        public string PatientName { get; set; }
        public int CheckupConsentSampleId { get; set; }
        public string ConsentTitle { get; set; }
        public string UBRSPathName { get; set; }
        public string CreatedDateTime { get; set; }
        public string ModifiedDateTime { get; set; }
    }
}
