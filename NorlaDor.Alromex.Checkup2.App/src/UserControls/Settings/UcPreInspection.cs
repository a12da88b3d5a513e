/*
 * Shows pre-inspection settings in a WebView2 page whose data is supplied from C#. The service
 * resolved in the constructor is shared by the bridge the page calls and by
 * SetCheckupPreInspections, which sends the sorted list to the page as JSON. NavigationCompleted
 * registers the bridge, sends the saved theme and does the first push. Reload repeats the push
 * afterwards. SetTheme recolors the title and background and forwards the flag once the core is
 * ready.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    public class UcPreInspection : UserControl
    {
        /// <summary>
        /// The same instance is handed to the bridge, so the page's calls and the lists pushed from
        /// here go through one service object.
        /// </summary>
        private readonly ICheckupPreInspectionService _checkupPreInspectionService;
        private IContainer components;
        private WebView2 webView;
        private Label lblTitle;
        private Panel pnlInfo;

        public UcPreInspection()
        {
            InitializeComponent();
            // This must be set before NavigationCompleted runs, because the bridge and the first
            // data load both use it.
            _checkupPreInspectionService = DependencyResolver.Get<ICheckupPreInspectionService>();
            webView.Source = new Uri(Uris.PreInspectionHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            this.BackColor = (isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2);
            this.lblTitle.ForeColor = (isDarkMode ? Themes.Dark.InfoText : Themes.Light.InfoText);
            // The flag reaches the script as 'True' or 'False'. This call is skipped before the
            // core exists, and the saved theme is sent on navigation instead.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// Before the web view initializes this does nothing. The first load happens in
        /// NavigationCompleted.
        /// </summary>
        public void Reload()
        {
            SetCheckupPreInspections();
        }

        /// <summary>
        /// For example, entries with CategoryType/SubCategoryId of 2/1, 1/5 and 1/3 arrive in the
        /// page in the order 1/3, 1/5, 2/1.
        /// </summary>
        private void SetCheckupPreInspections()
        {
            // The page does not fetch this data; it is pushed from here. The list is sorted by
            // CategoryType, then SubCategoryId, then serialized to JSON and inlined as the script
            // argument. Skipped while CoreWebView2 is null.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetCheckupPreInspections({JsonConvert.SerializeObject(_checkupPreInspectionService.GetAll().OrderBy(x => x.CategoryType).ThenBy(x => x.SubCategoryId))})");
        }

        /// <summary>
        /// Exceptions are caught and logged so this async void handler never throws on the UI
        /// thread.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                // The await above guarantees the core here, so plain member access is used. The
                // later calls keep the null-conditional form.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new PreInspectionSettingBridge(_checkupPreInspectionService));
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                // Both scripts are queued without awaiting, so their results and any script errors
                // are not seen by this try block.
                SetCheckupPreInspections();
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
        /// webView is added before pnlInfo, and docking runs in reverse order, so the Top panel
        /// claims its 40 pixels before the Fill web view.
        /// </summary>
        private void InitializeComponent()
        {
            this.webView = new WebView2();
            this.lblTitle = new Label();
            this.pnlInfo = new Panel();
            ((ISupportInitialize)this.webView).BeginInit();
            this.pnlInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // webView
            // 
            this.webView.AllowExternalDrop = true;
            this.webView.CreationProperties = null;
            this.webView.DefaultBackgroundColor = Color.White;
            this.webView.Dock = DockStyle.Fill;
            this.webView.Location = new Point(0, 40);
            this.webView.Name = "webView";
            this.webView.Size = new Size(908, 598);
            this.webView.TabIndex = 7;
            this.webView.ZoomFactor = 1D;
            this.webView.NavigationCompleted += new EventHandler<CoreWebView2NavigationCompletedEventArgs>(this.webView_NavigationCompleted);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("굴림", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = Color.Indigo;
            this.lblTitle.Location = new Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(150, 21);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "사전점검 관리";
            // 
            // pnlInfo
            // 
            this.pnlInfo.BackColor = Color.Transparent;
            this.pnlInfo.Controls.Add(this.lblTitle);
            this.pnlInfo.Dock = DockStyle.Top;
            this.pnlInfo.Location = new Point(0, 0);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new Size(908, 40);
            this.pnlInfo.TabIndex = 6;
            // 
            // UcPreInspection
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.webView);
            this.Controls.Add(this.pnlInfo);
            this.Name = "UcPreInspection";
            this.Size = new Size(908, 638);
            ((ISupportInitialize)this.webView).EndInit();
            this.pnlInfo.ResumeLayout(false);
            this.pnlInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
