/*
 * Holds a year, a Wno number and a doctor UID string.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class Encounter
  {
    public int Year { get; set; }
    public int Wno { get; set; }
    public string DoctorUid { get; set; }
  }
}
