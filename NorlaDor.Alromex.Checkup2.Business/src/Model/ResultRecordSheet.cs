/*
 * Flat row for a result record sheet: checkup and patient identifiers, the checkup date, name and
 * registration number, one string per category from GeneralFirst through CervicalCancer, and when
 * the sheet was printed. Every date here is a string.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class ResultRecordSheet
    {
        public int CheckupId { get; set; }
        public string PatientNumber { get; set; }
        public string CheckupDate { get; set; }
        public string Name { get; set; }
        public string RegistrationNumber { get; set; }
        public string GeneralFirst { get; set; }
        public string GeneralSecond { get; set; }
        public string StomachCancer { get; set; }
        public string OccultBlood { get; set; }
        public string Colonoscopy { get; set; }
        public string LiverCancerFirst { get; set; }
        public string LiverCancerSecond { get; set; }
        public string BreastCancer { get; set; }
        public string CervicalCancer { get; set; }
        public string RecordSheetPrintedAt { get; set; }
    }
}
