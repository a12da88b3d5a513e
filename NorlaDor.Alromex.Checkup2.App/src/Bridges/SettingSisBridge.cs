/*
 * Handles script calls from the SIS settings user control. It can refresh the control's
 * certificate info, launch an external certificate tool, or save the SIS setting sent as JSON. The
 * refresh goes straight to the control, while saving resolves the user setting workflow at the
 * moment of the call.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Common;
using static Common.Constants;
using Common.Util;
using UserControls.Settings;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class SettingSisBridge
{
    private UcSis _ucSis;

    public SettingSisBridge(UcSis ucSis)
    {
        _ucSis = ucSis;
    }
    /// <summary>
    /// 모바일진료의뢰 - 인증서 정보 조회, 폐널 데이터 갱신
    /// </summary>
    public void RefreshCertFileInfos()
    {
        _ucSis.SetCertFileInfos();
    }

    /// <summary>
    /// 모바일진료의뢰 - Tcertificate.exe를 호출해서 새로운 인증서 파일을 생성함.
    /// </summary>
    public void GetTCertificate()
    {
        try
        {
            // The tool path is the tool folder, a backslash and the certificate file name, and the
            // tool is started with the single argument 1. Process.Start returns without waiting,
            // so this call doesn't refresh the certificate panel.
            ProcessStartInfo psi = new ProcessStartInfo
            {
                FileName = AlromexPathUtil.GetAlromexToolPath() + @"\" + Uris.CertificateFile,
                Arguments = "1"
            };
            Process.Start(psi);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }

    /// <summary>
    /// 청구연동 설정 저장: the page sends the whole SisSetting; it is kept encrypted.
    /// </summary>
    public bool SaveSisSetting(string sisSettingJson)
    {
        try
        {
            // The success alert appears only after SaveSisSetting returns. Any exception,
            // including one from bad JSON, shows an error alert and returns false instead.
            Business.DI.DependencyResolver.Get<Business.Workflow.Interface.IUserSettingWorkflow>()
                .SaveSisSetting(Newtonsoft.Json.JsonConvert.DeserializeObject<Business.Model.SisSetting>(sisSettingJson));
            Forms.FormAlert.Instance.ShowAlert(Messages.SaveCompleted, AlertType.Success);
            return true;
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
            Forms.FormAlert.Instance.ShowAlert(Messages.SaveError, AlertType.Error);
            return false;
        }
    }
}
