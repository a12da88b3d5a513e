/*
 * Shows a local settings page in a WebView2 and gives the page a bridge object, through which the
 * page reads and keeps the default values. The page is loaded in the constructor. Once it has
 * navigated, the handler exposes the bridge as "bridge", applies the saved theme and asks the page
 * to load its values.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    /// <summary>
    /// 기본 검사 설정: the values a new checkup starts with, edited on SettingDefaultValueHtml and kept
    /// through SettingDefaultValueBridge.
    /// </summary>
    public class UcDefault : UserControl
    {
        private Panel pnlInfo;
        private Label lblInfo;
        private Label lblTitle;
        private WebView2 webView;

        public UcDefault()
        {
            InitializeComponent();
            webView.Source = new Uri(Constants.Uris.SettingDefaultValueHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            // Before CoreWebView2 exists, the ?. skips the script call, so a theme set at that
            // point reaches the page only through the saved setting read in
            // webView_NavigationCompleted. The bool is written into the script as 'True' or
            // 'False'.
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lblInfo.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// Runs after every completed navigation, including reloads of the page, and each time sets
        /// up the bridge, the theme and the values.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new SettingDefaultValueBridge());
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                webView.CoreWebView2?.ExecuteScriptAsync("loadDefaultValue()");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void InitializeComponent()
        {
            pnlInfo = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.Transparent, Name = "pnlInfo" };
            lblTitle = new Label { AutoSize = true, Font = new Font("굴림", 15.75F, FontStyle.Bold), Location = new Point(3, 3), Name = "lblTitle", Text = "기본 검사 설정" };
            lblInfo = new Label { AutoSize = true, Font = new Font("굴림", 9.75F), Location = new Point(160, 11), Name = "lblInfo", Text = "새 검진에 미리 입력되는 기본값을 관리합니다." };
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
            Name = "UcDefault";
            Size = new Size(770, 608);
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }
    }
}
