/*
 * Shows one automatic-judgment summary in a WebView2 and can be reused for another summary through
 * Reload. The constructor stores the checkup and summary and starts navigation.
 * NavigationCompleted registers AutoJudgeSummaryBridge, applies the saved theme and calls
 * SetAutoJudgeSummary. That method is the single place that titles the window and pushes the
 * summary as JSON into setAutoJudgeSummary.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 일반검진 판정 요약: shows the summary of an automatic judgment (AutoJudgeSummary page);
    /// Esc on the page closes it through AutoJudgeSummaryBridge.
    /// </summary>
    public partial class FormAutoJudgeSummary : Form
    {
        /// <summary>
        /// Only read for the window title: the patient's name and number.
        /// </summary>
        private Checkup _checkup;

        private AutoJudgeSummary _autoJudgeSummary;

        public FormAutoJudgeSummary(Checkup checkup, AutoJudgeSummary autoJudgeSummary)
        {
            InitializeComponent();

            _checkup = checkup;
            _autoJudgeSummary = autoJudgeSummary;
            wvAutoJudgeSummary.Source = new Uri(Constants.Uris.AutoJudgeSummaryHtml);
        }

        /// <summary>
        /// Shows another judgment in the open form. Before the page is loaded the values wait for
        /// NavigationCompleted.
        /// </summary>
        public void Reload(Checkup checkup, AutoJudgeSummary autoJudgeSummary)
        {
            _checkup = checkup;
            _autoJudgeSummary = autoJudgeSummary;
            SetAutoJudgeSummary();
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = wvAutoJudgeSummary.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            // The page receives 'True' or 'False' as text.
            wvAutoJudgeSummary.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        private void SetAutoJudgeSummary()
        {
            // The title is set at once, even before the page is ready. A checkup without a Patient
            // shows an empty name before the number in parentheses.
            Text = $"판정 요약 - {_checkup.Patient?.Name} ({_checkup.PatientNumber})";
            // Skipped while the core is null; NavigationCompleted calls this method again once the
            // core exists.
            wvAutoJudgeSummary.CoreWebView2?.ExecuteScriptAsync("setAutoJudgeSummary(" + JsonConvert.SerializeObject(_autoJudgeSummary) + ")");
        }

        private async void wvAutoJudgeSummary_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvAutoJudgeSummary.EnsureCoreWebView2Async(null);
                // Registered on every completed navigation, so a reloaded page keeps its bridge.
                wvAutoJudgeSummary.CoreWebView2.AddHostObjectToScript("bridge", new AutoJudgeSummaryBridge(this));
                wvAutoJudgeSummary.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                SetAutoJudgeSummary();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
