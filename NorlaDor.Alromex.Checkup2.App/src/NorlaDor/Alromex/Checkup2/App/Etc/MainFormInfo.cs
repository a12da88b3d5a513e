/*
 * Holds two integer layout sizes of the main form: the title-bar panel height and the menu panel
 * width.
 */
namespace NorlaDor.Alromex.Checkup2.App.Etc;

public class MainFormInfo
{
    public int FormMainPnlTitleBarHeight { get; set; }

    public int FormMainPnlMenuWidth { get; set; }
}
