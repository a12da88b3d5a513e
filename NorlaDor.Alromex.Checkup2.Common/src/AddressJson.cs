/*
 * Holds a road address as two parts, plus a detail line and a postal code, all as strings.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class AddressJson
  {
    public string RoadAddrPart1 { get; set; }
    public string RoadAddrPart2 { get; set; }
    public string AddrDetail { get; set; }
    public string ZipNo { get; set; }
  }
}
