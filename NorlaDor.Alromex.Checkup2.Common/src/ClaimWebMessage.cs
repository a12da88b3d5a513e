/*
 * Holds an event ID and a single claim ID. It also carries a claim ID array and a multi-selection
 * flag.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ClaimWebMessage
  {
    public string EventId { get; set; }
    public int ClaimId { get; set; }
    public int[] ClaimIds { get; set; }
    public bool IsMultiSelected { get; set; }
  }
}
