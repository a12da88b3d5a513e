/*
 * Holds a program's Korean name and English name.
 */
namespace NorlaDor.Alromex.Checkup2.Common {
  public class Program
  {
    public string KoreanName { get; set; }
    public string EnglishName { get; set; }
  }
}
