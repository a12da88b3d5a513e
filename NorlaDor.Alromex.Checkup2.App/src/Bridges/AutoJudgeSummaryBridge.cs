/*
 * Lets a script caller close the auto-judge summary form given to the constructor. An Esc key
 * press is turned into that form's Close call.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;
using System.Runtime.InteropServices;
using Forms;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class AutoJudgeSummaryBridge
{
    private FormAutoJudgeSummary _formAutoJudgeSummary;

    public AutoJudgeSummaryBridge(FormAutoJudgeSummary formAutoJudgeSummary)
    {
        _formAutoJudgeSummary = formAutoJudgeSummary;
    }
    /// <summary>
    /// 키보드 esc키 눌렀을 때 form close
    /// </summary>
    public void EscKeyDown()
    {
        _formAutoJudgeSummary.Close();
    }
}
