/*
 * Pairs a page name with a questionnaire typed as object, so it accepts any shape.
 */
namespace NorlaDor.Alromex.Checkup2.Common {
  public class SetQuestionnaire {
    public string PageName { get; set; }
    public object Questionnaire { get; set; }
  }
}
