/*
 * Pairs an item ID with its position in the consent ordering.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class ConsentOrderNumber
  {
    public int Id { get; set; }
    public int OrderNumber { get; set; }
  }
}
