/*
 * Reports a page's result string and result category, along with a count of necessary values that
 * are still unsaved.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
  public class SendResult
  {
    public string PageName { get; set; }
    public CheckupResultCategoryDetailTypes CheckupResultCategoryDetailType { get; set; }
    public string Result { get; set; }
    public int UnsavedNecessaryValueCount { get; set; }
  }
}
