/*
 * Describes one consent sample by its ID, order number and title. It also has the names of the
 * activated checkup types as one string, a file URL, and the modification time as text.
 */
using Newtonsoft.Json;

namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ConsentSampleResponse
  {
    public int ID { get; set; }
    public int OrderNumber { get; set; }
    public string Title { get; set; }
    public string ActivatedTypeNames { get; set; }
    public string FileUrl { get; set; }
    public string ModifiedDateTime { get; set; }
  }
}
