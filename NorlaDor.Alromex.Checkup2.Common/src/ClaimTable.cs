/*
 * Describes one claim record by its ID, date, file type names and file location. It also has a
 * bill count and a completion marker stored as a string, not a bool. SubItemJson holds nested
 * items as JSON text.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ClaimTable
  {
    public int ClaimId { get; set; }
    public string ClaimDate { get; set; }
    public string FileDataTypeName { get; set; }
    public string FileDataDetailTypeName { get; set; }
    public string FilePath { get; set; }
    public string FileName { get; set; }
    public int CheckupBillCount { get; set; }
    public string IsClaimCompleted { get; set; }
    public string SubItemJson { get; set; }
  }
}
