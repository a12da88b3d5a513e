/*
 * Holds an age as separate year, month and day counts, with no normalization between them.
 */
namespace NorlaDor.Alromex.Checkup2.Common {
  public class Age {
    public int Years { get; set; }
    public int Months { get; set; }
    public int Days { get; set; }
  }
}
