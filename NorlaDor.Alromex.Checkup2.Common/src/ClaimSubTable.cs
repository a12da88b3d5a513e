/*
 * Holds a patient's number, name and registration number as plain strings.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ClaimSubTable
  {
    public string PatientNumber { get; set; }
    public string Name { get; set; }
    public string RegistrationNumber { get; set; }
  }
}
