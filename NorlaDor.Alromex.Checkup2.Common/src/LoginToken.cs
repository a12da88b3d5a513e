/*
 * Wraps a single token string in a lowercase-named property.
 */
namespace NorlaDor.Alromex.Checkup2.Common {
  public class LoginToken
  {
    public string token { get; set; }
  }
}
