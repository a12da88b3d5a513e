/*
 * Pairs a PcId string with a PatientNumber string.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class CurrentUse
    {
        public string PcId { get; set; }
        public string PatientNumber { get; set; }
    }
}
