/*
 * Holds an event ID and a single checkup ID. It also carries a checkup ID array and a
 * multi-selection flag.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class PrintWebMessage
  {
    public string EventId { get; set; }
    public int CheckupId { get; set; }
    public int[] CheckupIds { get; set; }
    public bool IsMultiSelected { get; set; }
  }
}
