/*
 * Serves the SMTP settings screen: a test send, saving settings and opening a how-to window. The
 * test always runs the settings through UcSmtp.CheckSmtpSetting, and a save runs that check only
 * when SMTP is switched on. The test mail is built and sent inside an action handed to
 * FormLoading, going from and to the configured sender, with EUC-KR headers and body and hospital
 * details from Meta. Saving goes through IUserSettingWorkflow and reports the outcome both by
 * FormAlert and by the return value.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class SettingSmtpBridge
    {
        private UcSmtp _ucSmtp;
        public SettingSmtpBridge(UcSmtp ucSmtp)
        {
            _ucSmtp = ucSmtp;
        }

        /// <summary>
        /// SMTP 메일 서버 테스트 전송
        /// </summary>
        /// <param name="smtpSettingJson"></param>
        public void SendEmailTest(string smtpSettingJson)
        {
            var smtpSetting = JsonConvert.DeserializeObject<SmtpSetting>(smtpSettingJson);
            // When the check fails nothing is built, shown or sent.
            if (!_ucSmtp.CheckSmtpSetting(smtpSetting))
            {
                return;
            }

            // All network work sits inside this action, and its own try/catch reports success or
            // failure through message boxes, since nothing is returned to the caller.
            Action myAction = () =>
            {
                try
                {
                    MailMessage mail = new MailMessage();
                    mail.From = new MailAddress(smtpSetting.FromAddress);
                    // The test goes to the sender's own address, so delivery can be confirmed in
                    // that mailbox without a real recipient.
                    mail.To.Add(smtpSetting.FromAddress);
                    // Both encodings use the EUC-KR code page, matching the charset declared in
                    // the HTML meta tag below.
                    mail.HeadersEncoding = System.Text.Encoding.GetEncoding("EUC-KR");
                    mail.BodyEncoding = System.Text.Encoding.GetEncoding("EUC-KR");
                    mail.Subject = "[" + Meta.Hospital.Name + "] 테스트님 건강검진 결과 안내입니다.";
                    mail.IsBodyHtml = true;
                    // Placeholders {0} and {1} both take the hospital name, {2} today's date with
                    // weekday, and {3} to {5} postcode, address and phone; the patient name and
                    // item list are fixed sample text. Styles contain no braces, which
                    // string.Format would otherwise need doubled.
                    mail.Body = string.Format(@"
<!DOCTYPE html>
<html oncontextmenu=""return false"">
<head>
    <title>건강검진결과</title>
    <meta http-equiv=""content-type"" content=""text/html;charset=EUC-KR"" />
</head>
<body style=""font-family: '맑은 고딕'; font-size: 14px;"">
<div style=""margin: 60px 30px 20px 30px; padding: 10px 20px; font-weight: bold; font-size: 22px; border-bottom: 2px solid black;"">
    ■ 건강검진 결과지 ■
</div>
<div style=""margin: 10px 30px; padding: 20px 40px; line-height: 20px;"">
    안녕하십니까 <span style=""color: #4472c4; font-weight: bold;"">{0}</span> 입니다.<br/><br/>
    <span style=""color: darkblue; font-weight: bold;"">테스트</span>님께서 검진 받으신 검진 결과 통보서를 메일로 발송해 드립니다.
    <div>
        <table style=""border: 1px solid black; margin-top: 5px; margin-bottom: 20px; border-collapse: collapse; border-spacing: 0;"">
            <tr>
                <th style=""border: 1px solid black; padding: 5px 8px;"">검진병원</th>
                <td style=""border: 1px solid black; padding: 5px 8px;"">{1}</td>
            </tr>
            <tr>
                <th style=""border: 1px solid black; padding: 5px 8px;"">검진내용</th>
                <td style=""border: 1px solid black; padding: 5px 8px;"">[검진항목]</td>
            </tr>
            <tr>
                <th style=""border: 1px solid black; padding: 5px 8px;"">검진날짜</th>
                <td style=""border: 1px solid black; padding: 5px 8px;"">{2:yyyy년 MM월 dd일 (ddd)}</td>
            </tr>
        </table>
    </div>
    검진 결과 통보서에 대하여 PDF 파일로 첨부드립니다.<br/>
    첨부파일을 실행하신 후 입력이 필요한 비밀번호는 <span style=""font-weight: bold"">고객님의 생년월일 6자리 입니다.</span><br/>
    <span style=""font-size: 11px; color: grey;"">(ex. 생년월일이 91년 3월 30일생인 경우, 비밀번호는 910330입니다.)</span>
</div>
<div style=""margin: 20px 30px; padding: 10px 20px; font-weight: bold; font-size: 11px; border-top: 2px solid lightgray; border-bottom: 1px solid gray;"">
    ({3}) {4} / ☎ {5}<br />
    ※ 본 메일은 발신전용으로 회신이 되지 않습니다.
</div>
</body>
</html>

", Meta.Hospital.Name, Meta.Hospital.Name, DateTime.Today, Meta.Hospital.PostNumber, Meta.Hospital.Address, Meta.Hospital.Telephone);


                    // EnableSsl is forced on regardless of the settings, and default Windows
                    // credentials are off, so only the user id and password from the settings are
                    // sent.
                    SmtpClient smtpClient = new SmtpClient(smtpSetting.SmtpHost, smtpSetting.SmtpPort);
                    smtpClient.UseDefaultCredentials = false;
                    smtpClient.EnableSsl = true;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.Credentials = new NetworkCredential(smtpSetting.UserId, smtpSetting.Password);
                    smtpClient.Send(mail);

                    // A new TopMost form is passed as owner so the box appears above other
                    // windows.
                    MessageBox.Show(new Form() { TopMost = true }, string.Format(Constants.Messages.SuccessSendTestMail, smtpSetting.FromAddress));
                }
                catch (Exception e)
                {
                    // The inner exception's message, when present, is appended on a new line so
                    // the underlying cause is shown too.
                    MessageBox.Show(new Form() { TopMost = true }, string.Format(Constants.Messages.SendEmailTestFail, e.InnerException == null ? e.Message : e.Message + "\r\n" + e.InnerException.Message));
                    LogService.Instance.Error(e);
                }
            };

            // The loading window receives the send action; this method returns without waiting for
            // the send to finish.
            FormLoading formLoading = new FormLoading("메일 발송 테스트", "메일 발송 테스트를 진행중입니다...", myAction, null);
            formLoading.SetTheme(Settings.Default.IsDarkTheme);
            formLoading.Show();
        }

        /// <summary>
        /// 이메일 발송 설정 저장. Settings in use must pass CheckSmtpSetting; settings switched off are
        /// kept as they are.
        /// </summary>
        public bool SaveSmtpSetting(string smtpSettingJson)
        {
            try
            {
                var smtpSetting = JsonConvert.DeserializeObject<SmtpSetting>(smtpSettingJson);
                // A failed check returns false with no alert from this method.
                if (smtpSetting.IsUseSmtp && !_ucSmtp.CheckSmtpSetting(smtpSetting))
                {
                    return false;
                }

                // The workflow is resolved on each save rather than held in a field.
                Business.DI.DependencyResolver.Get<Business.Workflow.Interface.IUserSettingWorkflow>().SaveSmtpSetting(smtpSetting);
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Success);
                return true;
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                // Errors are both logged and shown, and false tells the caller the setting was not
                // stored.
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveError, AlertType.Error);
                return false;
            }
        }

        public void OpenFormHowToSetSmtpSetting()
        {
            // Each call opens a new window; earlier ones are not reused.
            FormHowToSetSmtp formHowToSetSmtp = new FormHowToSetSmtp();
            formHowToSetSmtp.SetTheme(Settings.Default.IsDarkTheme);
            formHowToSetSmtp.Show();
        }

    }
}
