/*
 * Turns a list of checkups into result-notification PDFs, one per checkup, through a single
 * WebView2 page. Once the page loads, the bridge is installed and ShowNext pushes the checkup at
 * _index together with its target path. CreatePDF then prints the page to that path, records the
 * outcome, advances _index and calls ShowNext again, until Finish shows a summary alert and
 * closes. In normal mode the PDF location is stored on the checkup. In _isAvocado mode the file
 * goes to a temporary folder and is sent to a printer via AdobePdfPrintUtil, and the send status
 * is stored instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 결과통보서를 한 명씩 페이지에 그려 PDF로 저장합니다. 페이지가 다 그린 뒤 CreatePDF(경로)를 부릅니다.
    /// 아보카도 출력이면 PDF를 임시 폴더에 만들어 아보카도 전용 프린터로 보냅니다.
    /// </summary>
    public partial class FormNotificationPdf : Form
    {
        #region Private Field

        private readonly List<Checkup> _checkups;
        private readonly FormPrintAndClaim _formPrintAndClaim;
        private readonly bool _isAvocado;
        private readonly ICheckupWorkflow _checkupWorkflow;

        /// <summary>
        /// 지금 그리는 수검자의 순번
        /// </summary>
        private int _index;
        /// <summary>
        /// Counts successes only: saved PDFs in normal mode, successful prints in _isAvocado mode.
        /// Finish compares it with the batch size.
        /// </summary>
        private int _completedCount;

        private WebView2 wvNotification;
        private Label lblMessage;
        private ProgressBar progressBar;

        #endregion

        #region 생성자

        public FormNotificationPdf(List<Checkup> checkups, FormPrintAndClaim formPrintAndClaim, bool isAvocado = false)
        {
            InitializeComponent();

            _checkups = checkups;
            _formPrintAndClaim = formPrintAndClaim;
            _isAvocado = isAvocado;
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();

            Text = isAvocado ? Messages.AvocadoPrintTitle : Messages.CreateNotificationTitle;
            // Value is set to _index before each page is filled, so with three checkups the bar
            // shows 0, 1 and 2 before the form closes.
            progressBar.Maximum = checkups.Count;
            wvNotification.Source = new Uri(NotificationUtil.NotificationHtml);
        }

        #endregion

        #region Public Method

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            lblMessage.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;
        }

        /// <summary>
        /// 페이지가 결과통보서를 다 그린 뒤 부릅니다. PDF를 저장하고 다음 수검자로 넘어갑니다.
        /// </summary>
        public async void CreatePDF(string fullFilePathName)
        {
            try
            {
                // The checkup is picked by _index, so each call must answer the ShowNext that
                // filled the page.
                var checkup = _checkups[_index];
                Directory.CreateDirectory(Path.GetDirectoryName(fullFilePathName));

                // When printing to PDF returns false, nothing is recorded or counted, but the loop
                // still moves on.
                if (await wvNotification.CoreWebView2.PrintToPdfAsync(fullFilePathName, ViewUtil.GetCoreWebView2PrintSettings(wvNotification)))
                {
                    if (_isAvocado)
                    {
                        await SendToAvocado(checkup, fullFilePathName);
                    }
                    else
                    {
                        // The folder and the file name are stored separately on the checkup.
                        checkup.ResultPdfFilePath = Path.GetDirectoryName(fullFilePathName);
                        checkup.ResultPdfFileName = Path.GetFileName(fullFilePathName);
                        _checkupWorkflow.UpdateCheckup(checkup);
                        _completedCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }

            // Advancing sits outside the try, so a checkup that throws is skipped instead of
            // stalling the batch.
            _index++;
            await ShowNext();
        }

        #endregion

        #region Private Method

        private async Task ShowNext()
        {
            if (_index >= _checkups.Count)
            {
                await Finish();
                return;
            }

            var checkup = _checkups[_index];
            progressBar.Value = _index;
            lblMessage.Text = _isAvocado
                ? string.Format(Messages.AvocadoPrintContent, _index + 1, _checkups.Count)
                : $"{checkup.Patient.Name} ({_index + 1} / {_checkups.Count})";

            // The target folder is a temporary path in _isAvocado mode and the configured PDF
            // folder otherwise.
            var fullFilePathName = Path.Combine(_isAvocado ? Uris.AvocadoPrintTemp : Settings.Default.NotificationPdfFilePath,
                CheckupUtil.GetPdfFileName(checkup, DocType.Notification, _isAvocado));
            // The path is JSON-serialized, so its backslashes arrive escaped in the script string.
            await wvNotification.CoreWebView2.ExecuteScriptAsync($"setNotification({NotificationUtil.GetNotificationJson(checkup)}, {JsonConvert.SerializeObject(fullFilePathName)}, [])");
        }

        /// <summary>
        /// Adobe Reader로 아보카도 전용 프린터에 보내고 결과를 기록합니다.
        /// </summary>
        private async Task SendToAvocado(Checkup checkup, string pdfFile)
        {
            // The print call runs on a worker thread and is given the AvocadoWaitingSecond
            // setting, which keeps the UI thread free while it runs.
            var isPrinted = await Task.Run(() => AdobePdfPrintUtil.Print(Print.AvocadoPrinterName, pdfFile, Settings.Default.AvocadoWaitingSecond));

            // The status is recorded either way; the print time and the count are recorded only on
            // success.
            checkup.AvocadoStatus = isPrinted ? AvocadoSendStatus.Success : AvocadoSendStatus.Error;
            if (isPrinted)
            {
                checkup.AvocadoPrintedAt = DateTime.Now;
                _completedCount++;
            }

            _checkupWorkflow.UpdateCheckup(checkup);
        }

        private async Task Finish()
        {
            if (_completedCount > 0)
            {
                LiveUpdateUtil.WriteUsageInformation(_isAvocado ? UsageInformationTypes.AvocadoPrint : UsageInformationTypes.CreateNotificationPdf, string.Empty);
            }

            // Example: 5 of 5 done gives the success alert, while 4 of 5 gives a warning with the
            // failure message.
            var isAllCompleted = _completedCount == _checkups.Count;
            var message = _isAvocado
                ? (isAllCompleted ? string.Format(Messages.AvocadoPrintCompleted, _completedCount) : Messages.AvocadoPrintFail)
                : (isAllCompleted ? Messages.CreatePdfCompleted : Messages.SaveFail);
            FormAlert.Instance.ShowAlert(message, isAllCompleted ? AlertType.Success : AlertType.Warning);

            // Close runs before the reload; _index already equals the count here, so the closing
            // handler does not prompt.
            Close();

            if (_isAvocado && _formPrintAndClaim != null)
            {
                await _formPrintAndClaim.ReloadPrints();
            }
        }

        private void FormNotificationPdf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() called from code also reports UserClosing, so the _index check is what stops
            // Finish from triggering the prompt. Finished batches and other close reasons close
            // directly.
            if (_index >= _checkups.Count || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            if (MsgBox.Confirm(_isAvocado ? Messages.CancelAvocadoPrint : Messages.CancelPdfCreate) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            FormAlert.Instance.ShowAlert(Messages.CreatePdfCancel, AlertType.Info);
        }

        private async void wvNotification_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvNotification.EnsureCoreWebView2Async();
                // The bridge is added before ShowNext fills the page.
                wvNotification.CoreWebView2.AddHostObjectToScript("bridge", new ResultNotificationBridge(this));
                await ShowNext();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void InitializeComponent()
        {
            wvNotification = new WebView2();
            lblMessage = new Label();
            progressBar = new ProgressBar();
            ((ISupportInitialize)wvNotification).BeginInit();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Dock = DockStyle.Top;
            lblMessage.Font = new Font("굴림", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 129);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(400, 30);
            lblMessage.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            progressBar.Dock = DockStyle.Top;
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(400, 20);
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
            // FormNotificationPdf
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 300);
            Controls.Add(wvNotification);
            Controls.Add(progressBar);
            Controls.Add(lblMessage);
            Name = "FormNotificationPdf";
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += FormNotificationPdf_FormClosing;
            ((ISupportInitialize)wvNotification).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
