/*
 * Holds one row of a checkup listing: the checkup ID, visit number, and date as text, followed by
 * the patient's number, name, birthday and gender. It also carries display strings for the status,
 * checkup type, workplace area, doctor and inspection status class, plus an inspection count.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class CheckupList
  {
    public int CheckupId { get; set; }
    public int VisitNumber { get; set; }
    public string CheckupDate { get; set; }
    public string PatientNumber { get; set; }
    public string PatientName { get; set; }
    public string PatientBirthday { get; set; }
    public string PatientGender { get; set; }
    public string StatusType { get; set; }
    public string CheckupType { get; set; }
    public string CheckupWorkplaceAreaTypeName { get; set; }
    public string MedicalDoctor { get; set; }
    public string InspectionStatusClassName { get; set; }
    public int InspectionCount { get; set; }
  }
}
