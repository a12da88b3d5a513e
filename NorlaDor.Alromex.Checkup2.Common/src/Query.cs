/*
 * Holds two strings, ChangeSchema and FillTable.
 */
namespace NorlaDor.Alromex.Checkup2.Common {
  public class Query
  {
    public string ChangeSchema { get; set; }
    public string FillTable { get; set; }
  }
}
