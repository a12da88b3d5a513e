/*
 * Sends each checkup's result notification as a PDF, by SMTP mail or through the agent used for
 * mobile reception, and records the outcome on every checkup. ShowNext records and skips checkups
 * that cannot be sent. For the next sendable one, it pushes that checkup's data and a temp PDF
 * path into the notification page. CreatePDF then prints the page to that PDF, sends it on a
 * worker thread, records the status, advances _index and calls ShowNext again. The chain starts
 * when the notification page first finishes loading, and Finish reports the failure count, closes
 * the form and reloads the caller's print list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 결과통보서를 PDF로 만들어 이메일로 보냅니다. 통보서 수신방법이 이메일이면 SMTP로, 모바일(똑닥)이면
    /// 똑닥 에이전트로 보내고, 수검자마다 발송 결과(EmailStatusType)를 기록합니다.
    /// </summary>
    public partial class FormSendEmail : Form
    {
        #region Private Field

        private readonly List<Checkup> _checkups;
        private readonly FormPrintAndClaim _formPrintAndClaim;
        private readonly ICheckupWorkflow _checkupWorkflow;
        private readonly IDdocdocWorkflow _ddocdocWorkflow;
        private readonly SmtpSetting _smtpSetting;

        /// <summary>
        /// Index of the checkup being sent. It equals the list count once the run is over, which
        /// FormClosing uses to skip its prompt.
        /// </summary>
        private int _index;
        /// <summary>
        /// Counts every checkup not sent, including those skipped by GetSendableStatus.
        /// </summary>
        private int _failCount;

        private WebView2 wvNotification;
        private Label lblMessage;
        private ProgressBar progressBar;

        #endregion

        #region 생성자

        public FormSendEmail(List<Checkup> checkups, FormPrintAndClaim formPrintAndClaim)
        {
            InitializeComponent();

            _checkups = checkups;
            _formPrintAndClaim = formPrintAndClaim;
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            _ddocdocWorkflow = DependencyResolver.Get<IDdocdocWorkflow>();
            // Read once here and checked for each checkup in GetSendableStatus. A null value is
            // reported there as NoSmtpSetting.
            _smtpSetting = DependencyResolver.Get<IUserSettingWorkflow>().GetSmtpSetting();

            progressBar.Maximum = checkups.Count;
            wvNotification.Source = new Uri(NotificationUtil.NotificationHtml);
        }

        #endregion

        #region Public Method

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            lblMessage.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;
        }

        /// <summary>
        /// 페이지가 결과통보서를 다 그린 뒤 부릅니다. PDF를 만들어 보내고 다음 수검자로 넘어갑니다.
        /// </summary>
        public async void CreatePDF(string fullFilePathName)
        {
            var checkup = _checkups[_index];
            // Starts as FailToCreatePDF, so a false PrintToPdfAsync result or an exception before
            // sending is recorded as a PDF failure.
            var emailStatus = EmailStatusType.FailToCreatePDF;
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fullFilePathName));
                if (await wvNotification.CoreWebView2.PrintToPdfAsync(fullFilePathName, ViewUtil.GetCoreWebView2PrintSettings(wvNotification)))
                {
                    // Task.Run keeps the blocking send off the UI thread. The await returns to the
                    // UI thread, where the status is recorded and the next checkup is loaded.
                    emailStatus = checkup.NoticeReceptionType == NoticeReceptionTypes.Mobile
                        ? await Task.Run(() => SendToDdocdoc(checkup, fullFilePathName))
                        : await Task.Run(() => SendSmtp(checkup, fullFilePathName));
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }

            // Each checkup reaching this point is recorded once. _index then advances before
            // ShowNext, so the same checkup is not loaded again.
            SetEmailStatus(checkup, emailStatus, fullFilePathName);
            _index++;
            await ShowNext();
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 보낼 수 없는 수검자는 그 까닭을 기록하고 건너뜁니다.
        /// </summary>
        private async Task ShowNext()
        {
            // Starts at the current _index without advancing it first; CreatePDF advances it
            // before calling here.
            for (; _index < _checkups.Count; _index++)
            {
                var checkup = _checkups[_index];
                var emailStatus = GetSendableStatus(checkup);
                if (emailStatus == EmailStatusType.None)
                {
                    // Value is the zero-based index, so the third of five shows 2 of 5.
                    progressBar.Value = _index;
                    lblMessage.Text = $"{checkup.Patient.Name} ({_index + 1} / {_checkups.Count})";

                    // The PDF goes into the print temp folder, named with the extra flag set.
                    var fullFilePathName = Path.Combine(Uris.PrintTemp, CheckupUtil.GetPdfFileName(checkup, DocType.Notification, true));
                    // The path is JSON-serialized so that backslashes and quotes survive as a
                    // JavaScript string. The empty array leaves no form out.
                    await wvNotification.CoreWebView2.ExecuteScriptAsync($"setNotification({NotificationUtil.GetNotificationJson(checkup)}, {JsonConvert.SerializeObject(fullFilePathName)}, [])");
                    // Returning here waits for the page; the run continues in CreatePDF.
                    return;
                }

                // The reason is stored on the checkup, which also counts as a failure.
                SetEmailStatus(checkup, emailStatus, null);
            }

            // Reached with _index equal to the count, so the Close in Finish passes FormClosing
            // without a prompt.
            Finish();
        }

        /// <summary>
        /// 보낼 수 있으면 None, 없으면 그 까닭
        /// </summary>
        private EmailStatusType GetSendableStatus(Checkup checkup)
        {
            // Checks run in order, and the first one that fails gives the reason. Both email and
            // mobile reception need an email address.
            if (!checkup.NoticeReceptionType.In(NoticeReceptionTypes.Email, NoticeReceptionTypes.Mobile))
            {
                return EmailStatusType.NotEmailType;
            }

            if (string.IsNullOrWhiteSpace(checkup.Patient.Email))
            {
                return EmailStatusType.NoEmailAddress;
            }

            if (checkup.NoticeReceptionType == NoticeReceptionTypes.Mobile)
            {
                // Mobile reception needs only a reception id; the SMTP checks below apply to email
                // reception alone.
                return string.IsNullOrWhiteSpace(_ddocdocWorkflow.GetReceptionId(checkup)) ? EmailStatusType.NoReceptionId : EmailStatusType.None;
            }

            // Example: with SMTP in use, port 0 and a blank user id, the result is NoSmtpPort,
            // because the port is checked first.
            if (_smtpSetting == null) return EmailStatusType.NoSmtpSetting;
            if (!_smtpSetting.IsUseSmtp) return EmailStatusType.NoUseSmtp;
            if (string.IsNullOrWhiteSpace(_smtpSetting.SmtpHost)) return EmailStatusType.NoSmtpHost;
            if (_smtpSetting.SmtpPort <= 0) return EmailStatusType.NoSmtpPort;
            if (string.IsNullOrWhiteSpace(_smtpSetting.UserId)) return EmailStatusType.NoSmtpUserId;
            if (string.IsNullOrWhiteSpace(_smtpSetting.Password)) return EmailStatusType.NoSmtpPassword;
            if (string.IsNullOrWhiteSpace(_smtpSetting.FromAddress)) return EmailStatusType.NoSmtpFromAddress;

            return EmailStatusType.None;
        }

        /// <summary>
        /// SMTP 발송 (설정 화면의 발송 테스트와 같은 방식: SSL, EUC-KR, HTML 본문, PDF 첨부)
        /// </summary>
        private EmailStatusType SendSmtp(Checkup checkup, string pdfFile)
        {
            try
            {
                using (var mail = new MailMessage())
                using (var smtpClient = new SmtpClient(_smtpSetting.SmtpHost, _smtpSetting.SmtpPort))
                {
                    mail.From = new MailAddress(_smtpSetting.FromAddress);
                    mail.To.Add(checkup.Patient.Email);
                    // Headers, subject and body all use EUC-KR, matching the charset declared in
                    // the body's meta tag.
                    mail.HeadersEncoding = mail.SubjectEncoding = mail.BodyEncoding = Encoding.GetEncoding("EUC-KR");
                    mail.Subject = $"[{Meta.Hospital.Name}] {checkup.Patient.Name}님 건강검진 결과 안내입니다.";
                    mail.IsBodyHtml = true;
                    mail.Body = $@"<html><head><meta http-equiv=""content-type"" content=""text/html;charset=EUC-KR"" /></head>
<body style=""font-family: '맑은 고딕'; font-size: 14px;"">
<p>안녕하십니까 {Meta.Hospital.Name} 입니다.</p>
<p>{checkup.Patient.Name}님께서 {checkup.CheckupDate:yyyy년 MM월 dd일} 받으신 검진({CheckupUtil.GetCheckupDetailText(checkup, true)})의 결과 통보서를 PDF 파일로 첨부드립니다.</p>
<p>({Meta.Hospital.PostNumber}) {Meta.Hospital.Address} / ☎ {Meta.Hospital.Telephone}<br />※ 본 메일은 발신전용으로 회신이 되지 않습니다.</p>
</body></html>";
                    // The attachment opens the PDF file; disposing the message at the end of the
                    // using releases it.
                    mail.Attachments.Add(new Attachment(pdfFile));

                    smtpClient.UseDefaultCredentials = false;
                    // With SSL on and default credentials off, the configured user id and password
                    // do the authentication.
                    smtpClient.EnableSsl = true;
                    smtpClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    smtpClient.Credentials = new NetworkCredential(_smtpSetting.UserId, _smtpSetting.Password);
                    smtpClient.Send(mail);
                }

                return EmailStatusType.Success;
            }
            catch (Exception ex)
            {
                // Any exception while building or sending is logged and becomes SmtpSendFail.
                LogService.Instance.Error(ex);
                return EmailStatusType.SmtpSendFail;
            }
        }

        /// <summary>
        /// 똑닥 에이전트로 결과통보서와 결과 데이터를 보냅니다.
        /// </summary>
        private EmailStatusType SendToDdocdoc(Checkup checkup, string pdfFile)
        {
            // Subtracts one when the checkup's day of year comes before the birthday's. Example:
            // years 33 apart, checkup on day 60 and birthday on day 166, gives 32.
            var age = checkup.CheckupDate.Year - checkup.Patient.Birthday.Year - (checkup.CheckupDate.DayOfYear < checkup.Patient.Birthday.DayOfYear ? 1 : 0);
            var request = new DdocdocSendResultRequest
            {
                receptionId = _ddocdocWorkflow.GetReceptionId(checkup),
                email = checkup.Patient.Email,
                checkupYear = checkup.CheckupYear,
                age = age,
                gender = checkup.Patient.Gender.ToString(),
                checkupResultFilePath = pdfFile,
                checkupResultDataFilePath = ClaimFileUtil.GetDdocdocCheckupResultFilePathName(checkup, false),
                checkupResultUnidentifiableDataFilePath = ClaimFileUtil.GetDdocdocCheckupResultFilePathName(checkup, true)
            };

            return DdocdocAgentUtil.SendCheckupResultToDdocdoc(request) ? EmailStatusType.Success : EmailStatusType.AgentError;
        }

        private void SetEmailStatus(Checkup checkup, EmailStatusType emailStatus, string pdfFile)
        {
            // Every status, failures included, is stored on the checkup and saved through
            // UpdateCheckup below.
            checkup.EmailStatus = emailStatus;
            if (emailStatus == EmailStatusType.Success)
            {
                checkup.ResultSentByEmailAt = DateTime.Now;
                // Mobile sends leave the sender address empty; SMTP sends store the configured
                // FromAddress.
                checkup.SentEmailFromAddress = checkup.NoticeReceptionType == NoticeReceptionTypes.Mobile ? string.Empty : _smtpSetting.FromAddress;
                checkup.CheckupStatus = CheckupStatusTypes.SentEmail;
                // An existing notification date is kept; only the unset DateTime.MinValue is
                // replaced with today.
                checkup.ResultNotificationDate = checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today : checkup.ResultNotificationDate;
                checkup.ResultPdfFilePath = Path.GetDirectoryName(pdfFile);
                checkup.ResultPdfFileName = Path.GetFileName(pdfFile);
                LiveUpdateUtil.WriteUsageInformation(checkup.NoticeReceptionType == NoticeReceptionTypes.Mobile ? UsageInformationTypes.SendDdocdocEmail : UsageInformationTypes.SendSmtpEmail, string.Empty);
            }
            else
            {
                _failCount++;
            }

            _checkupWorkflow.UpdateCheckup(checkup);
        }

        private async void Finish()
        {
            // Example: two failures out of five show SendEmailSomeFailed formatted with 2; zero
            // failures show SendEmailCompleted.
            FormAlert.Instance.ShowAlert(_failCount == 0 ? Messages.SendEmailCompleted : string.Format(Messages.SendEmailSomeFailed, _failCount), _failCount == 0 ? AlertType.Success : AlertType.Warning);
            // _index equals the count here, so Close passes FormClosing before the caller's print
            // list is reloaded.
            Close();

            if (_formPrintAndClaim != null)
            {
                await _formPrintAndClaim.ReloadPrints();
            }
        }

        private void FormSendEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt once the run is over, or when the close reason is not UserClosing.
            if (_index >= _checkups.Count || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            // Any answer other than Yes cancels the close and lets the run go on; Yes lets the
            // form close.
            if (MsgBox.Confirm(Messages.CancelSendEmail) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            FormAlert.Instance.ShowAlert(Messages.CancelSendCompleted, AlertType.Info);
        }

        private async void wvNotification_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvNotification.EnsureCoreWebView2Async();
                wvNotification.CoreWebView2.AddHostObjectToScript("bridge", new ResultNotificationBridge(this));
                // The first ShowNext call starts the whole send chain, once the bridge to this
                // form is registered.
                await ShowNext();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// lblMessage is added last, so it docks first at the top, with the progress bar below it
        /// and the Fill view taking the rest.
        /// </summary>
        private void InitializeComponent()
        {
            wvNotification = new WebView2();
            lblMessage = new Label();
            progressBar = new ProgressBar();
            ((ISupportInitialize)wvNotification).BeginInit();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Dock = DockStyle.Top;
            lblMessage.Font = new Font("굴림", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 129);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(400, 30);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            progressBar.Dock = DockStyle.Top;
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(400, 20);
            // 
            // wvNotification
            // 
            wvNotification.CreationProperties = null;
            wvNotification.DefaultBackgroundColor = Color.White;
            wvNotification.Dock = DockStyle.Fill;
            wvNotification.Name = "wvNotification";
            wvNotification.ZoomFactor = 1D;
            wvNotification.NavigationCompleted += wvNotification_NavigationCompleted;
            // 
            // FormSendEmail
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 300);
            Controls.Add(wvNotification);
            Controls.Add(progressBar);
            Controls.Add(lblMessage);
            Name = "FormSendEmail";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "결과통보서 이메일 발송";
            FormClosing += FormSendEmail_FormClosing;
            ((ISupportInitialize)wvNotification).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
