/*
 * Shows a reference-value settings page: a WinForms header with a title, a description and a fixed
 * notice, above a WebView2 that hosts a local HTML page. Setting Source in the constructor starts
 * navigation. When navigation completes, the handler registers the bridge, sends the saved theme
 * and calls loadFirstCategory in the page. SetTheme recolors the title and description and
 * forwards the flag to the page once its core exists.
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
    public class UcReferenceValue : UserControl
    {
        private IContainer components;
        private Panel pnlInfo;
        private Label lblInfo;
        private Label lblTitle;
        private WebView2 webView;
        private Label lblPriorityNotice;

        public UcReferenceValue()
        {
            this.InitializeComponent();
            // Assigning Source starts core creation and navigation, and the handler below fires
            // once navigation finishes.
            this.webView.Source = new Uri(Uris.SettingReferenceValueHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            this.BackColor = (isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2);
            this.lblTitle.ForeColor = (isDarkMode ? Themes.Dark.InfoText : Themes.Light.InfoText);
            // lblPriorityNotice is not themed, so it stays OrangeRed in both themes.
            this.lblInfo.ForeColor = (isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText);
            // This is skipped until the core exists, and the saved theme is sent on navigation
            // instead. The script gets the string 'True' or 'False'.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// Exceptions are logged here rather than left to escape this async void handler.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // This returns at once if the core already exists, as on a later navigation.
                await webView.EnsureCoreWebView2Async();
                // This is registered after EnsureCoreWebView2Async and before loadFirstCategory
                // runs.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new ReferenceValueBridge());
                // This reads the saved setting, because SetTheme calls made before this point were
                // skipped for the page.
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                webView.CoreWebView2?.ExecuteScriptAsync("loadFirstCategory()");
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
        /// webView is added before pnlInfo, and docking runs in reverse order, so the Top header
        /// keeps its 40 pixels and the web view fills the remainder.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlInfo = new Panel();
            this.lblInfo = new Label();
            this.lblTitle = new Label();
            this.webView = new WebView2();
            this.lblPriorityNotice = new Label();
            this.pnlInfo.SuspendLayout();
            ((ISupportInitialize)this.webView).BeginInit();
            this.SuspendLayout();
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = Color.Transparent;
            this.pnlInfo.Controls.Add(this.lblPriorityNotice);
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Controls.Add(this.lblTitle);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(770, 40);
            this.pnlInfo.TabIndex = 4;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new Font("굴림", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lblInfo.Location = new Point(133, 11);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new Size(265, 13);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "검사 결과 판별을 위한 참고치를 관리합니다.";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("굴림", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = Color.Indigo;
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(128, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "참고치 설정";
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
            // lblPriorityNotice
            // 
            this.lblPriorityNotice.AutoEllipsis = true;
            this.lblPriorityNotice.AutoSize = true;
            this.lblPriorityNotice.Font = new Font("굴림", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblPriorityNotice.ForeColor = Color.OrangeRed;
            this.lblPriorityNotice.Location = new Point(406, 10);
            this.lblPriorityNotice.Name = "label1";
            this.lblPriorityNotice.Size = new Size(316, 13);
            this.lblPriorityNotice.TabIndex = 4;
            this.lblPriorityNotice.Text = "※ 사용자 등록 참고치가 최우선으로 적용됩니다.";
            // 
            // UcReferenceValue
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webView);
            this.Controls.Add(this.pnlInfo);
            this.Name = "UcReferenceValue";
            this.Size = new Size(770, 608);
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            ((ISupportInitialize)this.webView).EndInit();
            this.ResumeLayout(false);
        }
    }
}
