/*
 * Pairs an ID string with an HTML body string.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class PrintHtml
  {
    public string Id { get; set; }
    public string Body { get; set; }
  }
}
