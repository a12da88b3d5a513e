/*
 * Records a medical history as two parallel sets of condition flags. One set is for diagnosed
 * problems and one is for medication.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class MedicalHistory
  {
    /// <summary>
    /// Problem and Medication are public fields, not properties, and each is set to a fresh
    /// instance at construction. They are therefore non-null unless a caller reassigns them.
    /// </summary>
    public MedicalHistoryProblem Problem = new MedicalHistoryProblem();
    public MedicalHistoryMedication Medication = new MedicalHistoryMedication();
  }

  /// <summary>
  /// Has ten flags: nine named conditions and IsOther. MedicalHistoryMedication has the same ten
  /// names, so a condition can be marked in either set, in both, or in neither.
  /// </summary>
  public class MedicalHistoryProblem
  {
    public bool IsStroke { get; set; }
    public bool IsHeartDisease { get; set; }
    public bool IsHypertension { get; set; }
    public bool IsDiabetic { get; set; }
    public bool IsDyslipidemia { get; set; }
    public bool IsPhthisis { get; set; }
    public bool IsDepression { get; set; }
    public bool IsEarlyPsychosis { get; set; }
    public bool IsHepatitisC { get; set; }
    public bool IsOther { get; set; }
  }

  /// <summary>
  /// Mirrors the flag names of MedicalHistoryProblem exactly. Code that copies flags between the
  /// two classes by name relies on this match.
  /// </summary>
  public class MedicalHistoryMedication
  {
    public bool IsStroke { get; set; }
    public bool IsHeartDisease { get; set; }
    public bool IsHypertension { get; set; }
    public bool IsDiabetic { get; set; }
    public bool IsDyslipidemia { get; set; }
    public bool IsPhthisis { get; set; }
    public bool IsDepression { get; set; }
    public bool IsEarlyPsychosis { get; set; }
    public bool IsHepatitisC { get; set; }
    public bool IsOther { get; set; }
  }
}
