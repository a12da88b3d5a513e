/*
 * Shows the SMTP help page in a WebView2 that fills the window, and keeps the page's theme matched
 * to the form's colors.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 이메일 발송 설정 방법, opened from the SMTP settings page: how to get the SMTP account of the
    /// common mail services (SettingHowToSetSmtpHtml). The page needs no bridge.
    /// </summary>
    public class FormHowToSetSmtp : Form
    {
        private WebView2 webView;

        public FormHowToSetSmtp()
        {
            InitializeComponent();

            webView.Source = new Uri(Constants.Uris.SettingHowToSetSmtpHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            // Before the page's core exists the ?. skips the script and only the form colors
            // change; webView_NavigationCompleted then applies the saved theme.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                // The bool is interpolated as 'True' or 'False', so the page's SetTheme receives
                // text, not a boolean.
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void InitializeComponent()
        {
            webView = new WebView2();
            ((ISupportInitialize)webView).BeginInit();
            SuspendLayout();
            webView.CreationProperties = null;
            webView.DefaultBackgroundColor = Color.White;
            webView.Dock = DockStyle.Fill;
            webView.Name = "webView";
            webView.ZoomFactor = 1D;
            webView.NavigationCompleted += webView_NavigationCompleted;

            Controls.Add(webView);
            ClientSize = new Size(720, 560);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormHowToSetSmtp";
            Text = "이메일 발송 설정 방법";
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }
    }
}
