/*
 * Shows the SMTP settings page in a WebView2 and, after navigation, fills it with the stored SMTP
 * setting and exposes a SettingSmtpBridge that holds this control. CheckSmtpSetting is the
 * host-side check of a setting, showing its own warning. It is public, so code that holds this
 * control, such as the bridge, can reach it.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    /// <summary>
    /// 이메일 발송 설정: the mail account that sends the result notifications, edited on
    /// SettingSmtpHtml through SettingSmtpBridge, which also sends a test mail with it.
    /// </summary>
    public class UcSmtp : UserControl
    {
        /// <summary>
        /// Supplies the stored SMTP setting that is sent to the page after navigation.
        /// </summary>
        private readonly IUserSettingWorkflow _userSettingWorkflow;

        private Panel pnlInfo;
        private Label lblInfo;
        private Label lblTitle;
        private WebView2 webView;

        public UcSmtp()
        {
            InitializeComponent();

            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();
            webView.Source = new Uri(Constants.Uris.SettingSmtpHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lblInfo.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// The checks a setting in use must pass before it is saved or tried: a host, a port, the
        /// account and its password, and a sender address that is an e-mail address. The first one
        /// that fails is shown and false returned.
        /// </summary>
        public bool CheckSmtpSetting(SmtpSetting smtpSetting)
        {
            // Stays null while every check passes; the checks form one else-if chain, so only the
            // first failure is reported.
            string message = null;
            if (string.IsNullOrWhiteSpace(smtpSetting.SmtpHost))
            {
                message = "SMTP 서버 주소를 입력해주세요.";
            }
            else if (smtpSetting.SmtpPort <= 0 || smtpSetting.SmtpPort > 65535)
            {
                // The port must be from 1 to 65535, so both 0 and 70000 fail.
                message = "SMTP 포트를 확인해주세요.";
            }
            else if (string.IsNullOrWhiteSpace(smtpSetting.UserId) || string.IsNullOrEmpty(smtpSetting.Password))
            {
                // The account must contain non-space text, while the password only needs to be
                // non-empty, so a password of spaces passes.
                message = "메일 계정과 비밀번호를 입력해주세요.";
            }
            else if (!GlobalUtil.IsValidEmail(smtpSetting.FromAddress ?? ""))
            {
                // A null sender address is checked as an empty string.
                message = Constants.Messages.NonValidEmail;
            }

            if (message != null)
            {
                FormAlert.Instance.ShowAlert(message, AlertType.Warning);
            }

            // True only when no check failed; otherwise the warning has already been shown.
            return message == null;
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new SettingSmtpBridge(this));
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                // The setting is passed as a JSON object literal in the call; CoreWebView2 exists
                // at this point because EnsureCoreWebView2Async was awaited above.
                webView.CoreWebView2?.ExecuteScriptAsync($"setSmtpSetting({JsonConvert.SerializeObject(_userSettingWorkflow.GetSmtpSetting())})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void InitializeComponent()
        {
            pnlInfo = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.Transparent, Name = "pnlInfo" };
            lblTitle = new Label { AutoSize = true, Font = new Font("굴림", 15.75F, FontStyle.Bold), Location = new Point(3, 3), Name = "lblTitle", Text = "이메일 발송 설정" };
            lblInfo = new Label { AutoSize = true, Font = new Font("굴림", 9.75F), Location = new Point(170, 11), Name = "lblInfo", Text = "결과통보서를 이메일로 보낼 계정을 설정합니다." };
            webView = new WebView2();
            ((ISupportInitialize)webView).BeginInit();
            SuspendLayout();
            webView.CreationProperties = null;
            webView.DefaultBackgroundColor = Color.White;
            webView.Dock = DockStyle.Fill;
            webView.Name = "webView";
            webView.ZoomFactor = 1D;
            webView.NavigationCompleted += webView_NavigationCompleted;
            pnlInfo.Controls.Add(lblInfo);
            pnlInfo.Controls.Add(lblTitle);

            Controls.Add(webView);
            Controls.Add(pnlInfo);
            Name = "UcSmtp";
            Size = new Size(770, 608);
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }
    }
}
