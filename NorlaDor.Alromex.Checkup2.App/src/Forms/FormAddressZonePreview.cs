/*
 * Shows an address-zone preview page in a WebView2. The constructor keeps the zone and starts
 * navigation. NavigationCompleted waits for the core, registers AddressZonePreviewBridge, applies
 * the saved theme and calls Reload, which serializes the zone into the page's setAddressZone.
 * Calls to Reload before that point only store the zone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 주소란 미리보기, opened from UcAddressZone: shows the address blocks on AddressZonePreviewHtml at
    /// the position being edited. The page closes the form through AddressZonePreviewBridge.
    /// </summary>
    public class FormAddressZonePreview : Form
    {
        private AddressZone _addressZone;

        private WebView2 webView;

        public FormAddressZonePreview(AddressZone addressZone)
        {
            InitializeComponent();

            _addressZone = addressZone;
            webView.Source = new Uri(Constants.Uris.AddressZonePreviewHtml);
        }

        public void Reload(AddressZone addressZone)
        {
            _addressZone = addressZone;
            // The whole AddressZone is sent as JSON. While CoreWebView2 is null the call is
            // skipped, and NavigationCompleted sends the stored zone later.
            webView.CoreWebView2?.ExecuteScriptAsync($"setAddressZone({JsonConvert.SerializeObject(_addressZone)})");
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            // The page receives 'True' or 'False', the text form of the bool.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                // Registered again on every completed navigation, so a reloaded page still finds
                // the bridge.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new AddressZonePreviewBridge(this));
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                Reload(_addressZone);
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
            ClientSize = new Size(840, 560);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormAddressZonePreview";
            Text = "주소란 미리보기";
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }
    }
}
