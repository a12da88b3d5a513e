/*
 * Holds one flag for each of seven conditions: hypertension, diabetes, dyslipidemia, phthisis,
 * depression, early psychosis and hepatitis C. Every flag starts false.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class DTypeDiseases
  {
    public bool IsHypertension { get; set; }
    public bool IsDiabetic { get; set; }
    public bool IsDyslipidemia { get; set; }
    public bool IsPhthisis { get; set; }
    public bool IsDepression { get; set; }
    public bool IsEarlyPsychosis { get; set; }
    public bool IsHepatitisC { get; set; }
  }
}
