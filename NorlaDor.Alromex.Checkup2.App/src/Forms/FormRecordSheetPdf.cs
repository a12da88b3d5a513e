/*
 * Turns each checkup's result record sheet into a PDF, one checkup at a time, and either saves it
 * or prints it. ShowNext writes the next checkup's HTML to a temp file and navigates the WebView2
 * to it. The NavigationCompleted handler then prints the loaded page to PDF, optionally sends it
 * to the printer and records the print, and calls ShowNext again, so the loop is driven by
 * navigation events. _index names the checkup being handled. Once it reaches the list count,
 * Finish closes the form and FormClosing stops asking for confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 결과기록지를 한 명씩 PDF로 만듭니다. 저장이면 Settings.RecordSheetPdfFilePath에 두고, 출력이면 임시 폴더의
    /// PDF를 출력 프린터(Settings.MainPrinterName)로 보내고 출력일시를 기록합니다. 결과가 없는 수검자는 건너뜁니다.
    /// </summary>
    public partial class FormRecordSheetPdf : Form
    {
        #region Private Field

        private readonly List<Checkup> _checkups;
        private readonly FormPrintAndClaim _formPrintAndClaim;
        private readonly bool _isPrint;
        private readonly ICheckupWorkflow _checkupWorkflow;

        /// <summary>
        /// Starts at -1 so that the first pre-increment in ShowNext gives 0. A value equal to the
        /// list count means the run is over.
        /// </summary>
        private int _index = -1;
        /// <summary>
        /// Counts PDFs created successfully; Finish shows its alert and logs usage only when this
        /// is above zero.
        /// </summary>
        private int _completedCount;

        private WebView2 wvRecordSheet;
        private Label lblMessage;
        private ProgressBar progressBar;

        #endregion

        #region 생성자

        public FormRecordSheetPdf(List<Checkup> checkups, FormPrintAndClaim formPrintAndClaim, bool isPrint)
        {
            InitializeComponent();

            _checkups = checkups;
            _formPrintAndClaim = formPrintAndClaim;
            _isPrint = isPrint;
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();

            Text = isPrint ? Messages.PrintRecordSheetTitle : Messages.CreateRecordSheetTitle;
            // Value is later set to the zero-based index of the current checkup, so the third of
            // five shows 2 of 5.
            progressBar.Maximum = checkups.Count;
        }

        #endregion

        #region Public Method

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            lblMessage.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Starts the first step only once the form is visible.
        /// </summary>
        private async void FormRecordSheetPdf_Shown(object sender, EventArgs e)
        {
            if (_isPrint && string.IsNullOrWhiteSpace(Settings.Default.MainPrinterName))
            {
                MsgBox.Warning(Messages.NoPrinterSelected);
                // Marking the run as finished lets the Close below pass FormClosing without a
                // cancel prompt.
                _index = _checkups.Count;
                Close();
                return;
            }

            await ShowNext();
        }

        /// <summary>
        /// 다음 수검자의 결과기록지를 웹뷰에 엽니다. 다 열리면(NavigationCompleted) PDF를 만듭니다.
        /// </summary>
        private async Task ShowNext()
        {
            // The pre-increment moves past the checkup just handled. The loop continues only past
            // checkups without results and returns as soon as one is loaded.
            while (++_index < _checkups.Count)
            {
                var checkup = _checkups[_index];
                if (!checkup.CheckupResults.Any())
                {
                    FormAlert.Instance.ShowAlert($"{checkup.Patient.Name}: {Messages.NoCheckupResult}", AlertType.Warning);
                    continue;
                }

                progressBar.Value = _index;
                lblMessage.Text = $"{checkup.Patient.Name} ({_index + 1} / {_checkups.Count})";

                // The time suffix gives each render its own file name; for example, checkup 42 at
                // 14:03:05.120 becomes 42_140305120.html.
                var htmlFile = Path.Combine(Uris.RecordTemp, $"{checkup.ID}_{DateTime.Now:HHmmssfff}.html");
                Directory.CreateDirectory(Uris.RecordTemp);
                File.WriteAllText(htmlFile, RecordSheetMaker.GetAllHtml(checkup, Settings.Default.RecordSheetPrintStamp, Settings.Default.IsRegiNumMasking), Encoding.UTF8);
                // Navigation continues in wvRecordSheet_NavigationCompleted, which reads
                // _checkups[_index], so _index must not change until then.
                wvRecordSheet.Source = new Uri(htmlFile);
                return;
            }

            await Finish();
        }

        private async void wvRecordSheet_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvRecordSheet.EnsureCoreWebView2Async();

                var checkup = _checkups[_index];
                // Print mode writes into the temp record folder with the extra name flag set. Save
                // mode writes into RecordSheetPdfFilePath. Either way, the directory is created if
                // it is missing.
                var fullFilePathName = _isPrint
                    ? Path.Combine(Uris.RecordTemp, CheckupUtil.GetPdfFileName(checkup, DocType.RecordSheet, true))
                    : Path.Combine(Settings.Default.RecordSheetPdfFilePath, CheckupUtil.GetPdfFileName(checkup, DocType.RecordSheet));
                Directory.CreateDirectory(Path.GetDirectoryName(fullFilePathName));

                // A false result leaves the checkup uncounted and unrecorded, and the run moves on
                // to the next checkup.
                if (await wvRecordSheet.CoreWebView2.PrintToPdfAsync(fullFilePathName, ViewUtil.GetCoreWebView2PrintSettings(wvRecordSheet)))
                {
                    if (_isPrint)
                    {
                        // The Shown handler has already ensured that MainPrinterName is not blank
                        // in print mode.
                        new global::Alromex.Print.Pdf.Print().PrintPdf(fullFilePathName, new PrinterSettings { PrinterName = Settings.Default.MainPrinterName });
                        checkup.RecordSheetPrintedAt = DateTime.Now;
                        _checkupWorkflow.UpdateCheckup(checkup);
                    }

                    _completedCount++;
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }

            // Reached after a failure as well, so an exception on one checkup does not stop the
            // run.
            await ShowNext();
        }

        private async Task Finish()
        {
            if (_completedCount > 0)
            {
                LiveUpdateUtil.WriteUsageInformation(_isPrint ? UsageInformationTypes.PrintRecordSheet : UsageInformationTypes.CreateRecordSheetPdf, string.Empty);
                FormAlert.Instance.ShowAlert(_isPrint ? Messages.PrintCompleted : Messages.CreatePdfCompleted, AlertType.Success);
            }

            // _index equals the count here, so FormClosing returns without a prompt. The record
            // sheet reload follows only in print mode.
            Close();

            if (_isPrint && _formPrintAndClaim != null)
            {
                await _formPrintAndClaim.ReloadRecordSheet();
            }
        }

        private void FormRecordSheetPdf_FormClosing(object sender, FormClosingEventArgs e)
        {
            // No prompt once the run is over, or when the close reason is not UserClosing, such as
            // a Windows shutdown.
            if (_index >= _checkups.Count || e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            // Any answer other than Yes cancels the close and lets the run go on.
            if (MsgBox.Confirm(_isPrint ? Messages.CancelPdfPrint : Messages.CancelPdfCreate) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            FormAlert.Instance.ShowAlert(_isPrint ? Messages.PrintCancel : Messages.CreatePdfCancel, AlertType.Info);
        }

        /// <summary>
        /// lblMessage is added last, so it docks first and sits at the very top, with the progress
        /// bar below it and the Fill view taking the rest.
        /// </summary>
        private void InitializeComponent()
        {
            wvRecordSheet = new WebView2();
            lblMessage = new Label();
            progressBar = new ProgressBar();
            ((ISupportInitialize)wvRecordSheet).BeginInit();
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
            // wvRecordSheet
            // 
            wvRecordSheet.CreationProperties = null;
            wvRecordSheet.DefaultBackgroundColor = Color.White;
            wvRecordSheet.Dock = DockStyle.Fill;
            wvRecordSheet.Name = "wvRecordSheet";
            wvRecordSheet.ZoomFactor = 1D;
            wvRecordSheet.NavigationCompleted += wvRecordSheet_NavigationCompleted;
            // 
            // FormRecordSheetPdf
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 300);
            Controls.Add(wvRecordSheet);
            Controls.Add(progressBar);
            Controls.Add(lblMessage);
            Name = "FormRecordSheetPdf";
            StartPosition = FormStartPosition.CenterScreen;
            Shown += FormRecordSheetPdf_Shown;
            FormClosing += FormRecordSheetPdf_FormClosing;
            ((ISupportInitialize)wvRecordSheet).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
