/*
 * Forwards script calls to the checkup form given to the constructor. These calls resize the
 * patient info view, open history, edit the address and contact details, switch tabs and save.
 * Each method is a plain pass-through, so any exception the form throws reaches the caller.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System.Runtime.InteropServices;
using Common;
using Forms;
using Newtonsoft.Json;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class CheckupPatientInfoBridge
{
    private FormCheckup _formCheckup;

    public CheckupPatientInfoBridge(FormCheckup formCheckup)
    {
        _formCheckup = formCheckup;
    }


    /// <summary>
    /// 검진예약장 혈압, 브리핑 크기 조정
    /// </summary>
    /// <param name="height">wv 높이</param>
    public void SetWvCheckupPatientInfoHeight(int height)
    {
        _formCheckup.SetWvCheckupPatientInfoHeight(height);
    }

    public void ShowCheckupHistory()
    {
        _formCheckup.ShowCheckupHistory();
    }

    public void ModifyAddress()
    {
        _formCheckup.ModifyAddress();
    }

    public bool SavePatientContact(string telephone, string mobile, string email)
    {
        return _formCheckup.SavePatientContact(telephone, mobile, email);
    }

    public void ChangeTab(int keyCode)
    {
        // Tab changes go to the examinee user control that the form returns, not to the form
        // itself.
        _formCheckup.GetUcExaminee().ChangeTab(keyCode);
    }

    public void SaveExaminee()
    {
        _formCheckup.SaveCheckup(false);
    }
}
