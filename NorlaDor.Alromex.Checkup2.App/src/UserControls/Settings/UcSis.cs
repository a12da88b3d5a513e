/*
 * Shows the SIS settings page in a WebView2 and fills it from the host with the stored SIS setting
 * from the user setting workflow and a list of the certificate files found under the user's NPKI
 * folder. After navigation, the handler exposes a SettingSisBridge that holds this control,
 * applies the saved theme, and sends the setting and the certificate list, each as a JSON literal
 * written into a script call. GetCertFileInfos reads the disk on each call, so SetCertFileInfos
 * sends the list as it is at that moment.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    /// <summary>
    /// 청구연동 설정: the login to the NHIS checkup portal (SIS) that the claim upload uses, and the
    /// certificate it signs in with, edited on SettingSisHtml through SettingSisBridge.
    /// </summary>
    public class UcSis : UserControl
    {
        /// <summary>
        /// Supplies the stored SIS setting once the page has loaded.
        /// </summary>
        private readonly IUserSettingWorkflow _userSettingWorkflow;

        private Panel pnlInfo;
        private Label lblInfo;
        private Label lblTitle;
        private WebView2 webView;

        public UcSis()
        {
            InitializeComponent();

            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();
            webView.Source = new Uri(Constants.Uris.SettingSisHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lblInfo.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// Korean public certificates sit in %USERPROFILE%\AppData\LocalLow\NPKI\{CA}\USER\{holder}\,
        /// each as signCert.der beside its key signPri.key; TCertificateN.exe puts the portal's
        /// certificate there. FullPathName is the holder folder, which the setting keeps to name the
        /// chosen one.
        /// </summary>
        public static List<CertFileInfo> GetCertFileInfos()
        {
            var root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "LocalLow", "NPKI");
            // With no NPKI folder there are no certificates, and an empty list is returned instead
            // of an error.
            if (!Directory.Exists(root))
            {
                return new List<CertFileInfo>();
            }

            // Searches every folder below the root, and each signCert.der found gives one entry. A
            // file that X509Certificate2 can't read throws and ends the whole call.
            return Directory.GetFiles(root, "signCert.der", SearchOption.AllDirectories).Select(file =>
            {
                // Organization is the issuer's O= value: for "CN=CA1, OU=Unit, O=ExampleCA, C=KR"
                // it is "ExampleCA". OU= does not match because the O must follow the start or a
                // comma, and an issuer without O= gives an empty string. The dates are the
                // validity bounds in local time, written as yyyy-MM-dd.
                var certificate = new X509Certificate2(file);
                return new CertFileInfo
                {
                    FullPathName = Path.GetDirectoryName(file),
                    Name = certificate.GetNameInfo(X509NameType.SimpleName, false),
                    Organization = Regex.Match(certificate.Issuer, @"(?:^|,\s*)O=([^,]+)").Groups[1].Value,
                    RegDate = certificate.NotBefore.ToString("yyyy-MM-dd"),
                    ExpDate = certificate.NotAfter.ToString("yyyy-MM-dd"),
                    SerialNumber = certificate.SerialNumber
                };
            }).OrderBy(x => x.Name).ToList();
        }

        /// <summary>
        /// Reads the certificates again and hands the list to the page.
        /// </summary>
        public void SetCertFileInfos()
        {
            try
            {
                // The list is serialized into the script as a JSON array literal. When the page
                // isn't ready, CoreWebView2 is null and nothing is sent.
                webView.CoreWebView2?.ExecuteScriptAsync($"setCertFileInfos({JsonConvert.SerializeObject(GetCertFileInfos())})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                // The bridge is handed this control, so it can reach the control's public members,
                // such as SetCertFileInfos.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new SettingSisBridge(this));
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                webView.CoreWebView2?.ExecuteScriptAsync($"setSisSetting({JsonConvert.SerializeObject(_userSettingWorkflow.GetSisSetting())})");
                SetCertFileInfos();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void InitializeComponent()
        {
            pnlInfo = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.Transparent, Name = "pnlInfo" };
            lblTitle = new Label { AutoSize = true, Font = new Font("굴림", 15.75F, FontStyle.Bold), Location = new Point(3, 3), Name = "lblTitle", Text = "청구연동 설정" };
            lblInfo = new Label { AutoSize = true, Font = new Font("굴림", 9.75F), Location = new Point(150, 11), Name = "lblInfo", Text = "건강검진 포털시스템 로그인과 인증서를 설정합니다." };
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
            Name = "UcSis";
            Size = new Size(770, 608);
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }
    }
}
