/*
 * Describes a certificate file by its full path, name, organization, registration and expiry
 * dates, and serial number. The dates are stored as strings.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class CertFileInfo
  {
    public string FullPathName { get; set; }
    public string Name { get; set; }
    public string Organization { get; set; }
    public string RegDate { get; set; }
    public string ExpDate { get; set; }
    public string SerialNumber { get; set; }
  }
}
