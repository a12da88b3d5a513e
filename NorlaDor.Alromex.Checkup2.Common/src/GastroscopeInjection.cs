/*
 * Holds four injection flags stored as strings. A new instance starts with Atropine and Buscopan
 * set to "1", and Butylbromide and Cimetropium set to "0".
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class GastroscopeInjection
  {
    public string Atropine { get; set; } = "1";
    public string Buscopan { get; set; } = "1";
    public string Butylbromide { get; set; } = "0";
    public string Cimetropium { get; set; } = "0";
  }
}
