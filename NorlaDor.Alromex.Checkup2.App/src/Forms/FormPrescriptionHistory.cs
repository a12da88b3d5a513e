/*
 * Shows one checkup's history on a single WebView2 page; the control is built in code rather than
 * by the designer. The current checkup is held in a field, and a bridge built from it is given to
 * the page as "bridge" before loadHistory() is called. This happens on every completed navigation
 * and also in Reload once the page has its CoreWebView2. The window title follows the patient name
 * of the current checkup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 과거기록 조회. Shows the patient's visits, diagnoses, exams and prescriptions from the EMR's year
    /// tables on PrescriptionHistoryHtml; the page reads them through PrescriptionHistoryBridge.
    /// </summary>
    public class FormPrescriptionHistory : Form
    {
        #region ===[ Private 필드 ]===

        /// <summary>
        /// Not readonly because Reload swaps it; NavigationCompleted builds its bridge from
        /// whichever checkup is current at that moment.
        /// </summary>
        private Checkup _checkup;

        private WebView2 webView;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormPrescriptionHistory(Checkup checkup)
        {
            InitializeComponent();

            _checkup = checkup;
            Text = $"과거기록 - {checkup.Patient?.Name}";
            // Setting Source starts the first navigation; InitializeComponent has already wired
            // the handler, so the completion is handled.
            webView.Source = new Uri(Constants.Uris.PrescriptionHistoryHtml);
        }

        /// <summary>
        /// Before the page has loaded only the checkup is swapped; NavigationCompleted then hands the
        /// page a bridge for it.
        /// </summary>
        public void Reload(Checkup checkup)
        {
            _checkup = checkup;
            Text = $"과거기록 - {checkup.Patient?.Name}";

            if (webView.CoreWebView2 != null)
            {
                // A new bridge for the new checkup is registered under the same name before
                // loadHistory() makes the page read again.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new PrescriptionHistoryBridge(_checkup));
                webView.CoreWebView2.ExecuteScriptAsync("loadHistory()");
            }
        }

        public void SetTheme(bool isDarkMode)
        {
            // A single colour is chained into the form and the view; the script runs only once the
            // page has its CoreWebView2.
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // Only after this await is CoreWebView2 ready for the host object.
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new PrescriptionHistoryBridge(_checkup));
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                webView.CoreWebView2?.ExecuteScriptAsync("loadHistory()");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- Designer -->>

        /// <summary>
        /// The view fills the form and its NavigationCompleted handler is attached before the
        /// constructor sets Source.
        /// </summary>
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
            ClientSize = new Size(1000, 700);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormPrescriptionHistory";
            Text = "과거기록";
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
