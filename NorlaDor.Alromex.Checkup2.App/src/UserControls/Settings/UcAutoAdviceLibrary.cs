/*
 * Shows a local HTML settings page in a WebView2 under a WinForms title bar, and gives that page a
 * script bridge and the current theme. The constructor sets Source, which starts navigation. Each
 * NavigationCompleted then creates or reuses the core, registers the bridge, pushes the saved
 * dark-mode flag and calls loadAll in the page. SetTheme recolors the WinForms parts at once, but
 * it forwards the flag to the page only after the core exists.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    public class UcAutoAdviceLibrary : UserControl
    {
        private IContainer components;
        private Panel pnlInfo;
        private Label lblTitle;
        private WebView2 webView;

        public UcAutoAdviceLibrary()
        {
            this.InitializeComponent();
            // Assigning Source starts core creation and the first navigation, and the handler
            // below runs when that navigation finishes.
            this.webView.Source = new Uri(Uris.AutoAdviceLibraryHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            this.BackColor = (isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2);
            this.lblTitle.ForeColor = (isDarkMode ? Themes.Dark.InfoText : Themes.Light.InfoText);
            // CoreWebView2 is null until the web view has initialized, so this call is skipped
            // early on. The page then gets the saved theme in NavigationCompleted. A bool
            // interpolates as 'True' or 'False', so the script receives that string.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// Because this is async void, an exception would escape to the UI thread, so every failure
        /// is caught and logged.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // On a later navigation the core already exists, so this completes at once.
                await webView.EnsureCoreWebView2Async();
                // The bridge can only be added once the core exists, and it is added before
                // loadAll runs.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new AutoAdviceLibraryBridge());
                // This reads the saved setting rather than a passed value, because SetTheme calls
                // made before this point never reached the page.
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                webView.CoreWebView2?.ExecuteScriptAsync("loadAll()");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child controls, webView included, are disposed by base.Dispose through the Controls
            // collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// webView is added before pnlInfo, and WinForms docks controls in reverse order, so the
        /// Top panel takes its 40 pixels first and the Fill web view gets the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlInfo = new Panel();
            this.lblTitle = new Label();
            this.webView = new WebView2();
            this.pnlInfo.SuspendLayout();
            ((ISupportInitialize)this.webView).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = Color.Transparent;
            this.pnlInfo.Controls.Add(this.lblTitle);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(770, 40);
            this.pnlInfo.TabIndex = 4;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("굴림", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = Color.Indigo;
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(158, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "자동 소견 관리";
            // 
            // webView
            // 
            this.webView.AllowExternalDrop = true;
            this.webView.CreationProperties = null;
            this.webView.DefaultBackgroundColor = Color.White;
            this.webView.Dock = DockStyle.Fill;
            this.webView.Location = new Point(0, 40);
            this.webView.Name = "webView";
            this.webView.Size = new Size(770, 568);
            this.webView.TabIndex = 5;
            this.webView.ZoomFactor = 1D;
            this.webView.NavigationCompleted += new EventHandler<CoreWebView2NavigationCompletedEventArgs>(this.webView_NavigationCompleted);
            // 
            // UcAutoAdviceLibrary
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webView);
            this.Controls.Add(this.pnlInfo);
            this.Name = "UcAutoAdviceLibrary";
            this.Size = new Size(770, 608);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((ISupportInitialize)this.webView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
