/*
 * Shows the temporary notice page in a WebView2 that fills the form. The constructor sets Source,
 * which starts navigation. When navigation completes, the handler makes sure the core is ready and
 * registers TempNoticeBridge for the page's script as "bridge". It then applies the saved theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 임시 공지: the temporary notice page (TemporarilyNotice.html) with its "don't show again" box
    /// (TempNoticeBridge). The main window shows it after login until the box is checked.
    /// </summary>
    public class FormTemporarilyNotice : Form
    {
        private readonly WebView2 webView;

        public FormTemporarilyNotice()
        {
            webView = new WebView2
            {
                DefaultBackgroundColor = Color.White,
                Dock = DockStyle.Fill,
                Name = "webView"
            };
            webView.NavigationCompleted += webView_NavigationCompleted;

            Controls.Add(webView);
            Name = "FormTemporarilyNotice";
            ShowInTaskbar = false;
            Size = new Size(520, 480);
            StartPosition = FormStartPosition.CenterParent;
            Text = "공지사항";

            // Setting Source starts the navigation whose completion triggers
            // webView_NavigationCompleted.
            webView.Source = new Uri(Uris.TemporarilyNoticeHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            // CoreWebView2 is null before initialization, so an early call only sets colours. The
            // bool is passed to the script as the text 'True' or 'False'.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// This is an async void event handler, so nothing awaits it; exceptions are caught and
        /// logged here instead.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new TempNoticeBridge());
                SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
