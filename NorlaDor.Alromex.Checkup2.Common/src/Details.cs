/*
 * Holds one flag for each of nine detail examinations: dyslipidemia, hepatitis B and C, bone
 * density, elderly body function, cognitive impairment, mental health, lifestyle evaluation and
 * early psychosis. Every flag starts false.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class Details
  {
    public bool Dyslipidemia { get; set; }
    public bool HepatitisB { get; set; }
    public bool HepatitisC { get; set; }
    public bool BoneDensity { get; set; }
    public bool OldManBodyFunction { get; set; }
    public bool CognitiveImpairment { get; set; }
    public bool MentalCheckup { get; set; }
    public bool LifeStyleEvaluation { get; set; }
    public bool EarlyPsychosis { get; set; }
  }
}
