/*
 * Previews result notifications, with a checkup list page on the left and a notification page on
 * the right, both hosted in WebView2, and prints the whole list. When either page finishes
 * navigating, it receives a host object named "bridge" that wraps this form, and its data is then
 * pushed in through ExecuteScriptAsync. PrintNotifications renders each checkup into the
 * notification page in turn, prints it and records the print through the workflow. While a run is
 * in progress, _isWebViewPrintDialogShow blocks a second run and blocks closing the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 결과통보서 미리보기와 출력: 왼쪽은 수검자 목록, 오른쪽은 선택한 수검자의 결과통보서입니다.
    /// </summary>
    public partial class FormPrintPreview : Form
    {
        #region Private Field

        /// <summary>
        /// This is the caller's list itself, not a copy; it is shown and printed in this order.
        /// </summary>
        private readonly List<Checkup> _checkups;
        /// <summary>
        /// May be null; when it is set, its print list is reloaded at the end of every print run.
        /// </summary>
        private readonly FormPrintAndClaim _formPrintAndClaim;
        private readonly ICheckupWorkflow _checkupWorkflow;

        /// <summary>
        /// 페이지에서 출력하지 않기로 한 양식 Id의 JSON 배열
        /// </summary>
        private string _checkupPrintIgnoresJson = "[]";

        /// <summary>
        /// 출력 중에는 다시 출력하거나 폼을 닫지 않습니다.
        /// </summary>
        private bool _isWebViewPrintDialogShow;

        private WebView2 wvCheckupList;
        private WebView2 wvNotification;
        private Panel pnlButtons;
        private Button btnPrint;

        #endregion

        #region 생성자

        public FormPrintPreview(List<Checkup> checkups, FormPrintAndClaim formPrintAndClaim)
        {
            InitializeComponent();

            _checkups = checkups;
            _formPrintAndClaim = formPrintAndClaim;
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();

            // Setting Source only starts navigation; the NavigationCompleted handlers do the rest
            // of the setup once each page has loaded.
            wvCheckupList.Source = new Uri(Uris.SimpleCheckupListHtml);
            wvNotification.Source = new Uri(NotificationUtil.NotificationHtml);
        }

        #endregion

        #region Public Method

        /// <summary>
        /// The bool is formatted as text into the script, so dark mode runs SetTheme('True') and
        /// light mode runs SetTheme('False'). The list page is skipped while its CoreWebView2 is
        /// still null; it gets its theme from Settings when its navigation completes.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = pnlButtons.BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            btnPrint.BackColor = isDarkMode ? Themes.Dark.MenuButtonBackColor : Themes.Light.MenuButtonBackColor;
            btnPrint.ForeColor = isDarkMode ? Themes.Dark.MenuButtonForeColor : Themes.Light.MenuButtonForeColor;
            wvCheckupList.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// Ids not in the list are ignored. The script task from ShowNotification is not awaited,
        /// so the page may still be updating when this returns.
        /// </summary>
        public void SetSelectedCheckup(int checkupId)
        {
            var checkup = _checkups.FirstOrDefault(x => x.ID == checkupId);
            if (checkup != null)
            {
                ShowNotification(checkup);
            }
        }

        /// <summary>
        /// The text is spliced verbatim into the setNotification script as its third argument, so
        /// it must be a JavaScript array literal. Null or blank text becomes "[]", and later
        /// renders, printing included, use the new value.
        /// </summary>
        public void SetCheckupPrints(string checkupPrintIgnoresJson)
        {
            _checkupPrintIgnoresJson = string.IsNullOrWhiteSpace(checkupPrintIgnoresJson) ? "[]" : checkupPrintIgnoresJson;
        }

        /// <summary>
        /// Sets the flag that both PrintNotifications and FormClosing read; true blocks a new print
        /// run and blocks closing.
        /// </summary>
        public void IsWebViewPrintDialogShow(bool isShow)
        {
            _isWebViewPrintDialogShow = isShow;
        }

        /// <summary>
        /// 목록의 결과통보서를 차례로 출력하고, 출력된 검진의 통보일과 출력 상태를 기록합니다.
        /// </summary>
        public async Task PrintNotifications()
        {
            // If a run is already going, or the notification page has no CoreWebView2 yet, the
            // call returns without any alert.
            if (_isWebViewPrintDialogShow || wvNotification.CoreWebView2 == null)
            {
                return;
            }

            // The flag is raised before the first await, so a second click during printing stops
            // at the guard above.
            IsWebViewPrintDialogShow(true);
            var printedCount = 0;
            try
            {
                // One settings object is used for every page. A blank MainPrinterName keeps
                // whatever printer these settings already name.
                var printSettings = ViewUtil.GetCoreWebView2PrintSettings(wvNotification);
                if (!string.IsNullOrWhiteSpace(Settings.Default.MainPrinterName))
                {
                    printSettings.PrinterName = Settings.Default.MainPrinterName;
                }

                foreach (var checkup in _checkups)
                {
                    // Awaiting the script ensures the page has this checkup's data before
                    // PrintAsync runs.
                    await ShowNotification(checkup);
                    // The first print that does not succeed ends the run, and later checkups stay
                    // unprinted and unrecorded. Example: with five checkups and a failure on the
                    // third, printedCount ends at 2.
                    if (await wvNotification.CoreWebView2.PrintAsync(printSettings) != CoreWebView2PrintStatus.Succeeded)
                    {
                        break;
                    }

                    // Recording happens only after a successful print, so printedCount equals the
                    // number of checkups whose print was recorded and report saved.
                    _checkupWorkflow.UpdateNotificationDateAndPrintStatus(checkup);
                    _checkupWorkflow.SaveCheckupReport(checkup, Settings.Default.IsRegiNumMasking);
                    printedCount++;
                }
            }
            catch (Exception ex)
            {
                // An exception also ends the loop; checkups printed before it keep their recorded
                // state.
                LogService.Instance.Error(ex);
            }
            finally
            {
                // Runs after success, a break or an exception, so the form can be closed or
                // printed again once the run ends.
                IsWebViewPrintDialogShow(false);
            }

            if (printedCount > 0)
            {
                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.PrintNotification, string.Empty);
            }

            // Success is reported only when every checkup printed: five of five gives
            // PrintCompleted, two of five gives PrintFail. An empty list compares 0 to 0 and
            // reports completion.
            FormAlert.Instance.ShowAlert(printedCount == _checkups.Count ? Messages.PrintCompleted : Messages.PrintFail, printedCount == _checkups.Count ? AlertType.Success : AlertType.Warning);

            if (_formPrintAndClaim != null)
            {
                await _formPrintAndClaim.ReloadPrints();
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Returns the script's result, or an already completed empty string when there is no
        /// CoreWebView2 yet, so callers can always await it. The second argument is left empty, and
        /// the third is the ignore list from SetCheckupPrints.
        /// </summary>
        private Task<string> ShowNotification(Checkup checkup)
        {
            return wvNotification.CoreWebView2?.ExecuteScriptAsync($"setNotification({NotificationUtil.GetNotificationJson(checkup)}, '', {_checkupPrintIgnoresJson})")
                   ?? Task.FromResult(string.Empty);
        }

        private async void btnPrint_Click(object sender, EventArgs e)
        {
            await PrintNotifications();
        }

        private void FormPrintPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while a print run is in progress, whatever the close reason.
            e.Cancel = _isWebViewPrintDialogShow;
        }

        /// <summary>
        /// The bridge is registered first. Then the theme from Settings and the JSON built by
        /// CheckupFactory.GetCheckupList for each checkup are sent to the list page.
        /// </summary>
        private async void wvCheckupList_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvCheckupList.EnsureCoreWebView2Async();
                wvCheckupList.CoreWebView2.AddHostObjectToScript("bridge", new SimpleCheckupListBridge(this));
                await wvCheckupList.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                await wvCheckupList.CoreWebView2.ExecuteScriptAsync($"setCheckupList({JsonConvert.SerializeObject(_checkups.Select(CheckupFactory.GetCheckupList))})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Registers the bridge and shows the first checkup. With an empty list, First throws; the
        /// exception is caught and logged.
        /// </summary>
        private async void wvNotification_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvNotification.EnsureCoreWebView2Async();
                wvNotification.CoreWebView2.AddHostObjectToScript("bridge", new ResultNotificationBridge(this));
                await ShowNotification(_checkups.First());
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The Fill view is added before the Left list and the Bottom panel, so WinForms docks
        /// those two first and the notification view takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            wvCheckupList = new WebView2();
            wvNotification = new WebView2();
            pnlButtons = new Panel();
            btnPrint = new Button();
            ((ISupportInitialize)wvCheckupList).BeginInit();
            ((ISupportInitialize)wvNotification).BeginInit();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // wvCheckupList
            // 
            wvCheckupList.CreationProperties = null;
            wvCheckupList.DefaultBackgroundColor = Color.White;
            wvCheckupList.Dock = DockStyle.Left;
            wvCheckupList.Name = "wvCheckupList";
            wvCheckupList.Size = new Size(300, 800);
            wvCheckupList.ZoomFactor = 1D;
            wvCheckupList.NavigationCompleted += wvCheckupList_NavigationCompleted;
            // 
            // wvNotification
            // 
            wvNotification.CreationProperties = null;
            wvNotification.DefaultBackgroundColor = Color.White;
            wvNotification.Dock = DockStyle.Fill;
            wvNotification.Name = "wvNotification";
            wvNotification.ZoomFactor = 1D;
            wvNotification.NavigationCompleted += wvNotification_NavigationCompleted;
            // 
            // btnPrint
            // 
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Dock = DockStyle.Right;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(120, 36);
            btnPrint.Text = "출력";
            btnPrint.Click += btnPrint_Click;
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(btnPrint);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(1100, 36);
            // 
            // FormPrintPreview
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1100, 836);
            Controls.Add(wvNotification);
            Controls.Add(wvCheckupList);
            Controls.Add(pnlButtons);
            Name = "FormPrintPreview";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "결과통보서 미리보기";
            FormClosing += FormPrintPreview_FormClosing;
            ((ISupportInitialize)wvCheckupList).EndInit();
            ((ISupportInitialize)wvNotification).EndInit();
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
