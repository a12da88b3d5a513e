/*
 * Lets the user view and change a set of miscellaneous options, saving each one as soon as it
 * changes. InitializeComponent attaches every event handler before Initialize copies stored values
 * into the controls, so any value that differs from the designer default is written straight back
 * and saved during construction. Checkboxes go through CheckChange, number boxes through
 * txt_TextChanged, folder buttons through BtnClick and the printer list through its commit
 * handler, each ending in Properties.Settings.Default.Save. The link checkbox instead reads and
 * writes an AvocadoAuth record through IUserSettingWorkflow, and one option is also mirrored into
 * a hidden WebView2's localStorage.
 */
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    /// <summary>
    /// Settings page that saves each option the moment it changes. The linked printing service flag
    /// lives in the user-setting workflow, and everything else lives in Properties.Settings.
    /// </summary>
    public class UcEtc : UserControl
    {
        /// <summary>
        /// Only CheckChange uses this view, and it reaches CoreWebView2 through null-conditional
        /// access, so the localStorage write is skipped until the core exists.
        /// </summary>
        private readonly WebView2 _webViewSetting;
        /// <summary>
        /// Source and sink of the AvocadoAuth record behind chkAvocadoUse. It must be set before
        /// Initialize, which reads that record.
        /// </summary>
        private readonly IUserSettingWorkflow _userSettingWorkflow;

        /// <summary>
        /// Order matters: InitializeComponent creates the controls and attaches their handlers, the
        /// workflow is resolved before Initialize reads from it, and _webViewSetting is assigned
        /// before Initialize can trigger CheckChange.
        /// </summary>
        public UcEtc()
        {
            InitializeComponent();
            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();

            // The view is never added to Controls. It exists only to run script against the
            // localStorage of the page loaded from Empty.html.
            _webViewSetting = new WebView2()
            {
                Source = new Uri($@"{Application.StartupPath}\View\Htmls\Empty.html")
            };
            // Once a page load finishes, the handler makes sure CoreWebView2 exists, which is what
            // CheckChange tests before running script.
            _webViewSetting.NavigationCompleted += webViewSetting_NavigationCompleted;
            // Must follow InitializeComponent because it writes to the designer controls. Each
            // Checked or Text it changes raises CheckChange or txt_TextChanged, which save the
            // settings again.
            Initialize();
        }

        private void Initialize()
        {
            // The label reads "Version: " plus the entry assembly version, then the build time
            // from GetBuildDateTime in parentheses, formatted as year-month-day with a 24-hour
            // clock.
            var version = LiveUpdateUtil.GetEntryAssemblyVersion();
            lblBuildVersion.Text = $"Version: {version} ({LiveUpdateUtil.GetBuildDateTime(version):yyyy-MM-dd HH:mm:ss})";

            // Setting Checked raises CheckedChanged only when the value actually changes. The
            // designer leaves every box unchecked, so on the first load only settings that are
            // true reach CheckChange, and each of those calls Save once.
            chxAutoFocusNextControl.Checked = Properties.Settings.Default.autoFocusNextControl;
            chxNoShowSummary.Checked = Properties.Settings.Default.FormAutoJudgeSummaryNoShow;
            chxAutoAdviceLineBreak.Checked = Properties.Settings.Default.AutoAdviceLineBreak;
            chxBloodSerumCreatinineRound.Checked = Properties.Settings.Default.isBloodSerumCreatinineRound;
            chxDepressionOvercomeNoticePrint.Checked = Properties.Settings.Default.DepressionOvercomeNoticePrint;
            chxEarlyPsychosisPreventionNoticePrint.Checked = Properties.Settings.Default.EarlyPsychosisPreventionNoticePrint;
            chxHepatitisCNoticePrint.Checked = Properties.Settings.Default.HepatitisCNoticePrint;
            chxQuestionniareEmpty.Checked = Properties.Settings.Default.IsQuestionnaireEmpty;
            chxExcludeAutoPreInspection.Checked = Properties.Settings.Default.ExcludeAutoPreInspection;
            // The number is turned back into text here and parsed again by txt_TextChanged, so a
            // stored 30 shows as "30" and is saved again as 30.
            txtExamineeFromTo.Text = Properties.Settings.Default.ExamineeFromTo.ToString();
            txtPrintAndClaimFromTo.Text = Properties.Settings.Default.PrintAndClaimFromTo.ToString();
            // An empty stored path leaves the label empty, and LblPathClick then works with that
            // empty text.
            lblPdfPath.Text = Properties.Settings.Default.NotificationPdfFilePath;
            lblClaimFilePath.Text = Properties.Settings.Default.ClaimFilePath;
            lblRecordSheetPath.Text = Properties.Settings.Default.RecordSheetPdfFilePath;
            chxPageSaving.Checked = Properties.Settings.Default.NotificationPageSaving;

            // Each entry is a printer name string. GetDropDownWidth and the
            // SelectionChangeCommitted handler both rely on that. The names are copied into a
            // list, as Mono's BindingSource takes only a list.
            cmbPrinter.DataSource = new BindingSource(PrinterSettings.InstalledPrinters.Cast<string>().ToList(), null);
            // Must follow the DataSource assignment, because Items is empty before it. With no
            // printer installed the width is 0, which DropDownWidth refuses, so 1 is the least.
            cmbPrinter.DropDownWidth = Math.Max(GetDropDownWidth(cmbPrinter), 1);
            // Setting the selection from code does not raise SelectionChangeCommitted, so loading
            // never rewrites MainPrinterName.
            cmbPrinter.SelectedItem = Properties.Settings.Default.MainPrinterName;

            // The link state comes from the workflow store, not Properties.Settings, so it is read
            // separately from the other options.
            chkAvocadoUse.Checked = _userSettingWorkflow.GetAvocadoAuth().IsAvocadoUse;
            // These options sit next to the link controls but come from Properties.Settings like
            // the rest.
            chxRegiNumMasking.Checked = Properties.Settings.Default.IsRegiNumMasking;
            txtAvocadoWaitingSecond.Text = Properties.Settings.Default.AvocadoWaitingSecond.ToString();
            chxIsAutoDiseaseByDiagnosis.Checked = Properties.Settings.Default.IsAutoDiseaseByDiagnosis;
        }
        /// <summary>
        /// Reads every option again. Any value that changed fires its handler and is saved once
        /// more.
        /// </summary>
        public void Reload()
        {
            Initialize();
        }

        /// <summary>
        /// Assigning Checked from code does not raise Click, so this refresh never calls
        /// SaveAvocadoAuth.
        /// </summary>
        private void UcEtc_VisibleChanged(object sender, EventArgs e)
        {
            // Re-read on every show and hide so the box matches the stored state even if it
            // changed elsewhere.
            chkAvocadoUse.Checked = _userSettingWorkflow.GetAvocadoAuth().IsAvocadoUse;
        }

        /// <summary>
        /// Applies one of two palettes. Each chained assignment gives every control in its chain
        /// the single value on the far right, so the title, version label and section headings get
        /// InfoText and the rest get PlainText. The underline panels take that colour as BackColor,
        /// so each one-pixel line matches its text. In light mode cmbPrinter shares the page
        /// background MainBackColor2.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;

            var lblTextColor = isDarkMode ? Themes.Dark.InfoText : Themes.Light.InfoText;
            lblTitle.ForeColor = lblBuildVersion.ForeColor = lblTextColor;

            chxAutoFocusNextControl.ForeColor = chxNoShowSummary.ForeColor = chxAutoAdviceLineBreak.ForeColor = lblExamineeFromTo.ForeColor =
                lblExamineeFromToDate.ForeColor = txtExamineeFromTo.ForeColor = pnlExamineeFromToBottomLine.BackColor = lblPrintAndClaimFromTo.ForeColor =
                lblPrintAndClaimFromToDate.ForeColor = txtPrintAndClaimFromTo.ForeColor = pnlPrintAndClaimFromToBottomLine.BackColor = lblPrinter.ForeColor =
                btnPdfPath.ForeColor = btnClaimFilePath.ForeColor = btnRecordSheetPath.ForeColor = lblPdfPath.ForeColor = lblClaimFilePath.ForeColor =
                lblRecordSheetPath.ForeColor = cmbPrinter.ForeColor = chxBloodSerumCreatinineRound.ForeColor = chxDepressionOvercomeNoticePrint.ForeColor =
                chxEarlyPsychosisPreventionNoticePrint.ForeColor = chxHepatitisCNoticePrint.ForeColor = chxIsAutoDiseaseByDiagnosis.ForeColor = chxQuestionniareEmpty.ForeColor =
                chxExcludeAutoPreInspection.ForeColor = chkAvocadoUse.ForeColor = btnAvocadoUseAuth.ForeColor = lblAvocadoWarningMessage.ForeColor = cmbPrinter.ForeColor =
                chxPageSaving.ForeColor = txtAvocadoWaitingSecond.ForeColor = pnlAvocadoWaitingSecondBottomLine.BackColor = lblAvocadoWaitingSecond.ForeColor =
                lblAvocadoWaitingSecondMessage.ForeColor = lblAvocadoSecond.ForeColor = chxRegiNumMasking.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;

            lblSearchFromTo.ForeColor = lblPrintSetting.ForeColor = lblSavingPath.ForeColor = lblAvocado.ForeColor = isDarkMode ? Themes.Dark.InfoText : Themes.Light.InfoText;
            cmbPrinter.BackColor = isDarkMode ? Themes.Dark.ControlBackColor2 : Themes.Light.MainBackColor2;
            txtExamineeFromTo.BackColor = txtPrintAndClaimFromTo.BackColor = txtAvocadoWaitingSecond.BackColor = isDarkMode ? Themes.Dark.ControlBackColor2 : Themes.Light.ControlBackColor2;
        }

        /// <summary>
        /// Returns a drop-down width that fits the widest item. With no installed printers it
        /// returns 0. Example: items 120 and 180 wide give 190.
        /// </summary>
        private static int GetDropDownWidth(ComboBox cmbBox)
        {
            int maxWidth = 0;
            // A fresh Label that is never shown measures each name through PreferredWidth.
            Label lblTmp = new Label();
            foreach (string item in cmbBox.Items)
            {
                lblTmp.Text = item;
                int itemWidth = lblTmp.PreferredWidth;
                // Widths are compared with the padded maximum, not the raw one. Example: items 120
                // then 125 wide give 130, because 125 is not above 130.
                if (itemWidth > maxWidth)
                {
                    maxWidth = itemWidth + 10;  // 스크롤바 넓이(SystemInformation.VerticalScrollBarWidth) 또는 여유폭(+10) 있어야함
                }
            }
            // The temporary label is disposed after the loop, whatever the number of items.
            lblTmp.Dispose();
            return maxWidth;
        }

        /// <summary>
        /// Runs when a navigation of the hidden view finishes, and awaits EnsureCoreWebView2Async
        /// on the view that raised it. While CoreWebView2 stays null, CheckChange keeps skipping
        /// its script.
        /// </summary>
        private async void webViewSetting_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                var web = (WebView2)sender;
                // Continues on the UI thread. Any exception is caught here because an unhandled
                // one in an async void handler would reach the dispatcher.
                await web.EnsureCoreWebView2Async().ConfigureAwait(true);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the twelve option checkboxes wired in
        /// InitializeComponent. Each branch matches the sender by reference and copies that box's
        /// Checked into its setting. Exceptions from any branch or from Save are logged and
        /// swallowed.
        /// </summary>
        private void CheckChange(object sender, EventArgs e)
        {
            try
            {
                if (sender == chxAutoFocusNextControl)
                {
                    // Writes '0' when the box is checked and '1' when it is unchecked. The ?.
                    // chain skips the script silently until CoreWebView2 exists, but the setting
                    // below is still saved.
                    _webViewSetting?.CoreWebView2?.ExecuteScriptAsync(
                        $"localStorage.setItem('autoFocusNextControl', {(chxAutoFocusNextControl.Checked ? '0' : '1')});");
                    // The setting keeps Checked as it is, while localStorage gets the inverse
                    // digit. Example: checking the box stores true here and the number 0 in
                    // localStorage, which keeps it as the string "0". The script's task is not
                    // awaited, so Save does not wait for it.
                    Properties.Settings.Default.autoFocusNextControl = chxAutoFocusNextControl.Checked;
                }
                else if (sender == chxNoShowSummary)
                {
                    Properties.Settings.Default.FormAutoJudgeSummaryNoShow = chxNoShowSummary.Checked;
                }
                else if (sender == chxAutoAdviceLineBreak)
                {
                    Properties.Settings.Default.AutoAdviceLineBreak = chxAutoAdviceLineBreak.Checked;
                }
                else if (sender == chxBloodSerumCreatinineRound)
                {
                    Properties.Settings.Default.isBloodSerumCreatinineRound = chxBloodSerumCreatinineRound.Checked;
                }
                else if (sender == chxDepressionOvercomeNoticePrint)
                {
                    Properties.Settings.Default.DepressionOvercomeNoticePrint = chxDepressionOvercomeNoticePrint.Checked;
                }
                else if (sender == chxEarlyPsychosisPreventionNoticePrint)
                {
                    Properties.Settings.Default.EarlyPsychosisPreventionNoticePrint = chxEarlyPsychosisPreventionNoticePrint.Checked;
                }
                else if (sender == chxHepatitisCNoticePrint)
                {
                    Properties.Settings.Default.HepatitisCNoticePrint = chxHepatitisCNoticePrint.Checked;
                }
                else if (sender == chxQuestionniareEmpty)
                {
                    Properties.Settings.Default.IsQuestionnaireEmpty = chxQuestionniareEmpty.Checked;
                }
                else if (sender == chxPageSaving)
                {
                    Properties.Settings.Default.NotificationPageSaving = chxPageSaving.Checked;
                }
                else if (sender == chxExcludeAutoPreInspection)
                {
                    Properties.Settings.Default.ExcludeAutoPreInspection = chxExcludeAutoPreInspection.Checked;
                }
                else if (sender == chxRegiNumMasking)
                {
                    Properties.Settings.Default.IsRegiNumMasking = chxRegiNumMasking.Checked;
                }
                else if (sender == chxIsAutoDiseaseByDiagnosis)
                {
                    Properties.Settings.Default.IsAutoDiseaseByDiagnosis = chxIsAutoDiseaseByDiagnosis.Checked;
                }

                // Runs for every sender that reaches this handler, including one that matched no
                // branch.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Attached only to the two search-period boxes.
        /// </summary>
        private void txtNumberOnly_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and Backspace get through. Pasted text bypasses this, which is why
                // txt_TextChanged parses with TryParse.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
                {
                    // Handled = true discards the keystroke. Example: '7' and Backspace pass,
                    // while 'a' or '-' never reaches the box.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared TextChanged handler for the three number boxes. Each branch parses its box's text
        /// and stores the number in its own setting. The two search-period branches also hand the
        /// number to the parent FormSetting, and other senders return before Save.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // During the constructor ParentForm is still null, so only the setting is saved.
                // On Reload the parent form's search periods are updated too.
                if (sender == txtExamineeFromTo)
                {
                    // Example: "030" parses to 30.
                    int.TryParse(txtExamineeFromTo.Text, out int maxBarCodeLength);
                    // A failed parse, including an empty box after the user clears it, stores 0
                    // and passes 0 on. MaxLength 3 keeps the value between 0 and 999.
                    Properties.Settings.Default.ExamineeFromTo = maxBarCodeLength;
                    (this.ParentForm as FormSetting)?.SetExamineeSearchPeriod(maxBarCodeLength);
                }
                else if (sender == txtPrintAndClaimFromTo)
                {
                    // Mirrors the examinee branch, with its own setting and parent method.
                    int.TryParse(txtPrintAndClaimFromTo.Text, out int maxBarCodeLength);
                    Properties.Settings.Default.PrintAndClaimFromTo = maxBarCodeLength;
                    (this.ParentForm as FormSetting)?.SetPrintAndClaimSearchPeriod(maxBarCodeLength);
                }
                else if (sender == txtAvocadoWaitingSecond)
                {
                    // This box has no KeyPress filter, so TryParse is its only guard. Text that is
                    // not a number saves 0.
                    int.TryParse(txtAvocadoWaitingSecond.Text, out int avocadoWaitingSecond);
                    // Example: "020" stores 20 and "150" stores 150 as typed.
                    Properties.Settings.Default.AvocadoWaitingSecond = avocadoWaitingSecond;
                }
                else
                    return;

                // Save persists every in-memory setting, not just the one changed here.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Shared Click handler for the three folder buttons. The sender decides which label and
        /// setting receive the picked folder.
        /// </summary>
        private void BtnClick(object sender, EventArgs e)
        {
            try
            {
                // A new dialog is built and shown modally on every click, before the sender is
                // checked.
                FolderBrowserDialog folderBrowserDialog = new();
                DialogResult result = folderBrowserDialog.ShowDialog();

                // A cancelled dialog leaves both the label and the setting unchanged.
                if (result != DialogResult.OK) return;

                string selectedPath = folderBrowserDialog.SelectedPath;

                if (sender == btnPdfPath)
                {
                    // The label and the setting get the same value, so the label always shows the
                    // stored path.
                    lblPdfPath.Text = Properties.Settings.Default.NotificationPdfFilePath = selectedPath;
                }
                else if (sender == btnClaimFilePath)
                {
                    lblClaimFilePath.Text = Properties.Settings.Default.ClaimFilePath = selectedPath;
                }
                else if (sender == btnRecordSheetPath)
                {
                    lblRecordSheetPath.Text = Properties.Settings.Default.RecordSheetPdfFilePath = selectedPath;
                }
                else
                    return;

                // Reached only after one of the three buttons matched. An OK from any other sender
                // returns without saving.
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        private void cmbPrinter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Nothing is saved when no printer name is selected.
                if (cmbPrinter.SelectedItem is not string selectedItem) return;

                // The name is stored exactly as InstalledPrinters listed it, which is the value
                // Initialize later passes back to SelectedItem.
                Properties.Settings.Default.MainPrinterName = selectedItem;
                Properties.Settings.Default.Save();
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Shared Click handler for the three path labels. It takes the clicked label's text as a
        /// folder, creates that folder if needed, then opens it.
        /// </summary>
        private void LblPathClick(object sender, EventArgs e)
        {
            try
            {
                string path;
                if (sender == lblPdfPath)
                {
                    // The label text is the path, which Initialize and BtnClick keep equal to the
                    // matching setting.
                    path = lblPdfPath.Text;
                }
                else if (sender == lblClaimFilePath)
                {
                    path = lblClaimFilePath.Text;
                }
                else if (sender == lblRecordSheetPath)
                {
                    path = lblRecordSheetPath.Text;
                }
                else
                    return;

                // A missing folder is created before it is opened. An empty path makes
                // CreateDirectory throw, and the exception is logged below.
                if (!Directory.Exists(path))
                {
                    // CreateDirectory also creates any missing parent folders.
                    Directory.CreateDirectory(path);
                }

                // On .NET Framework a folder path given to Process.Start opens in the shell's file
                // browser.
                Process.Start(path);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void lbl_MouseHover(object sender, EventArgs e)
        {
            // Sets the cursor of the whole control. The labels show it because Cursor is inherited
            // from the parent unless a child sets its own.
            Cursor = Cursors.Hand;
        }

        private void lbl_MouseLeave(object sender, EventArgs e)
        {
            // Restores the default arrow when the pointer leaves a path label.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Only chkAvocadoUse is wired to this handler, so every cast of sender sees that box.
        /// </summary>
        private void chkAvocadoUse_Click(object sender, EventArgs e)
        {
            try
            {
                // Click fires after the box has already toggled, so Checked is the new state.
                // Turning the box on needs an OK from the authorization dialog, otherwise it is
                // reverted. Turning it off asks nothing.
                if (((CheckBox)sender).Checked)
                {
                    FormAvocadoAuth formAvocadoAuth = new();
                    // Unchecking from code here does not raise Click again, so the handler does
                    // not re-enter itself.
                    if (formAvocadoAuth.ShowDialog() != DialogResult.OK)
                    {
                        ((CheckBox)sender).Checked = false;
                    }
                }

                // The stored auth record is read again and only IsAvocadoUse is replaced. The
                // result is saved whether the box was turned on, reverted or turned off.
                AvocadoAuth avocadoAuth = _userSettingWorkflow.GetAvocadoAuth();
                avocadoAuth.IsAvocadoUse = ((CheckBox)sender).Checked;
                _userSettingWorkflow.SaveAvocadoAuth(avocadoAuth);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs the auth dialog from the button, then sets the box from the outcome.
        /// </summary>
        private void btnAvocadoUseAuth_Click(object sender, EventArgs e)
        {
            try
            {
                FormAvocadoAuth formAvocadoAuth = new();
                // Read before the dialog so that a cancel puts the box back to the stored state.
                var avocadoAuth1 = _userSettingWorkflow.GetAvocadoAuth();
                // Any result other than OK, such as Cancel or closing the dialog, is treated as a
                // cancel.
                if (formAvocadoAuth.ShowDialog() != DialogResult.OK)
                {
                    chkAvocadoUse.Checked = avocadoAuth1.IsAvocadoUse;
                    return;
                }
                // Setting Checked from code does not raise Click, so chkAvocadoUse_Click does not
                // run and this handler saves nothing itself.
                chkAvocadoUse.Checked = true;
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true and the container exists,
        /// then hands over to the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches the handlers. CheckedChanged on the twelve option boxes
        /// goes to CheckChange, and Click on chkAvocadoUse goes to its own handler. TextChanged is
        /// wired on the three number boxes, with KeyPress filtering on two of them. Click goes to
        /// the folder buttons and the path labels, and VisibleChanged to the control itself. Layout
        /// stays suspended while the tree is filled and resumes at the end.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new System.Windows.Forms.Label();
            pnlInfo = new System.Windows.Forms.Panel();
            lblBuildVersion = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            pnlMain = new System.Windows.Forms.Panel();
            chxIsAutoDiseaseByDiagnosis = new System.Windows.Forms.CheckBox();
            chxHepatitisCNoticePrint = new System.Windows.Forms.CheckBox();
            chxEarlyPsychosisPreventionNoticePrint = new System.Windows.Forms.CheckBox();
            lblAvocadoWaitingSecondMessage = new System.Windows.Forms.Label();
            lblAvocadoSecond = new System.Windows.Forms.Label();
            lblAvocadoWaitingSecond = new System.Windows.Forms.Label();
            pnlAvocadoWaitingSecond = new System.Windows.Forms.Panel();
            txtAvocadoWaitingSecond = new System.Windows.Forms.TextBox();
            pnlAvocadoWaitingSecondBottomLine = new System.Windows.Forms.Panel();
            chxRegiNumMasking = new System.Windows.Forms.CheckBox();
            chxExcludeAutoPreInspection = new System.Windows.Forms.CheckBox();
            lblAvocado = new System.Windows.Forms.Label();
            lblAvocadoWarningMessage = new System.Windows.Forms.Label();
            btnAvocadoUseAuth = new System.Windows.Forms.Button();
            chkAvocadoUse = new System.Windows.Forms.CheckBox();
            lblSavingPath = new System.Windows.Forms.Label();
            lblSearchFromTo = new System.Windows.Forms.Label();
            chxPageSaving = new System.Windows.Forms.CheckBox();
            lblPrintSetting = new System.Windows.Forms.Label();
            chxQuestionniareEmpty = new System.Windows.Forms.CheckBox();
            chxDepressionOvercomeNoticePrint = new System.Windows.Forms.CheckBox();
            chxBloodSerumCreatinineRound = new System.Windows.Forms.CheckBox();
            label1 = new System.Windows.Forms.Label();
            chxAutoAdviceLineBreak = new System.Windows.Forms.CheckBox();
            chxNoShowSummary = new System.Windows.Forms.CheckBox();
            btnRecordSheetPath = new System.Windows.Forms.Button();
            lblRecordSheetPath = new System.Windows.Forms.Label();
            cmbPrinter = new System.Windows.Forms.ComboBox();
            lblPrinter = new System.Windows.Forms.Label();
            btnPdfPath = new System.Windows.Forms.Button();
            lblPdfPath = new System.Windows.Forms.Label();
            btnClaimFilePath = new System.Windows.Forms.Button();
            lblClaimFilePath = new System.Windows.Forms.Label();
            chxAutoFocusNextControl = new System.Windows.Forms.CheckBox();
            pnlPrintAndClaimFromTo = new System.Windows.Forms.Panel();
            txtPrintAndClaimFromTo = new System.Windows.Forms.TextBox();
            pnlPrintAndClaimFromToBottomLine = new System.Windows.Forms.Panel();
            lblPrintAndClaimFromToDate = new System.Windows.Forms.Label();
            lblPrintAndClaimFromTo = new System.Windows.Forms.Label();
            pnlExamineeFromTo = new System.Windows.Forms.Panel();
            txtExamineeFromTo = new System.Windows.Forms.TextBox();
            pnlExamineeFromToBottomLine = new System.Windows.Forms.Panel();
            lblExamineeFromToDate = new System.Windows.Forms.Label();
            lblExamineeFromTo = new System.Windows.Forms.Label();
            pnlInfo.SuspendLayout();
            pnlMain.SuspendLayout();
            pnlAvocadoWaitingSecond.SuspendLayout();
            pnlPrintAndClaimFromTo.SuspendLayout();
            pnlExamineeFromTo.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblTitle.ForeColor = System.Drawing.Color.Indigo;
            lblTitle.Location = new System.Drawing.Point(3, 3);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(106, 21);
            lblTitle.TabIndex = 2;
            lblTitle.Text = "기타 설정";
            // 
            // pnlInfo
            // 
            pnlInfo.BackColor = System.Drawing.Color.Transparent;
            pnlInfo.Controls.Add(lblBuildVersion);
            pnlInfo.Controls.Add(panel1);
            pnlInfo.Controls.Add(lblTitle);
            pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            pnlInfo.Location = new System.Drawing.Point(0, 0);
            pnlInfo.Name = "pnlInfo";
            pnlInfo.Size = new System.Drawing.Size(821, 40);
            pnlInfo.TabIndex = 4;
            // 
            // lblBuildVersion
            // 
            lblBuildVersion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblBuildVersion.AutoSize = true;
            lblBuildVersion.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lblBuildVersion.Location = new System.Drawing.Point(115, 11);
            lblBuildVersion.Name = "lblBuildVersion";
            lblBuildVersion.Size = new System.Drawing.Size(86, 12);
            lblBuildVersion.TabIndex = 33;
            lblBuildVersion.Text = "Version : 1.0.*";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.Transparent;
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 39);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(821, 1);
            panel1.TabIndex = 4;
            // 
            // pnlMain
            // 
            pnlMain.BackColor = System.Drawing.Color.Transparent;
            pnlMain.Controls.Add(chxIsAutoDiseaseByDiagnosis);
            pnlMain.Controls.Add(chxHepatitisCNoticePrint);
            pnlMain.Controls.Add(chxEarlyPsychosisPreventionNoticePrint);
            pnlMain.Controls.Add(lblAvocadoWaitingSecondMessage);
            pnlMain.Controls.Add(lblAvocadoSecond);
            pnlMain.Controls.Add(lblAvocadoWaitingSecond);
            pnlMain.Controls.Add(pnlAvocadoWaitingSecond);
            pnlMain.Controls.Add(chxRegiNumMasking);
            pnlMain.Controls.Add(chxExcludeAutoPreInspection);
            pnlMain.Controls.Add(lblAvocado);
            pnlMain.Controls.Add(lblAvocadoWarningMessage);
            pnlMain.Controls.Add(btnAvocadoUseAuth);
            pnlMain.Controls.Add(chkAvocadoUse);
            pnlMain.Controls.Add(lblSavingPath);
            pnlMain.Controls.Add(lblSearchFromTo);
            pnlMain.Controls.Add(chxPageSaving);
            pnlMain.Controls.Add(lblPrintSetting);
            pnlMain.Controls.Add(chxQuestionniareEmpty);
            pnlMain.Controls.Add(chxDepressionOvercomeNoticePrint);
            pnlMain.Controls.Add(chxBloodSerumCreatinineRound);
            pnlMain.Controls.Add(label1);
            pnlMain.Controls.Add(chxAutoAdviceLineBreak);
            pnlMain.Controls.Add(chxNoShowSummary);
            pnlMain.Controls.Add(btnRecordSheetPath);
            pnlMain.Controls.Add(lblRecordSheetPath);
            pnlMain.Controls.Add(cmbPrinter);
            pnlMain.Controls.Add(lblPrinter);
            pnlMain.Controls.Add(btnPdfPath);
            pnlMain.Controls.Add(lblPdfPath);
            pnlMain.Controls.Add(btnClaimFilePath);
            pnlMain.Controls.Add(lblClaimFilePath);
            pnlMain.Controls.Add(chxAutoFocusNextControl);
            pnlMain.Controls.Add(pnlPrintAndClaimFromTo);
            pnlMain.Controls.Add(lblPrintAndClaimFromToDate);
            pnlMain.Controls.Add(lblPrintAndClaimFromTo);
            pnlMain.Controls.Add(pnlExamineeFromTo);
            pnlMain.Controls.Add(lblExamineeFromToDate);
            pnlMain.Controls.Add(lblExamineeFromTo);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 40);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(821, 752);
            pnlMain.TabIndex = 5;
            // 
            // chxIsAutoDiseaseByDiagnosis
            // 
            chxIsAutoDiseaseByDiagnosis.AutoSize = true;
            chxIsAutoDiseaseByDiagnosis.ForeColor = System.Drawing.Color.Black;
            chxIsAutoDiseaseByDiagnosis.Location = new System.Drawing.Point(38, 274);
            chxIsAutoDiseaseByDiagnosis.Name = "chxIsAutoDiseaseByDiagnosis";
            chxIsAutoDiseaseByDiagnosis.Size = new System.Drawing.Size(382, 16);
            chxIsAutoDiseaseByDiagnosis.TabIndex = 56;
            chxIsAutoDiseaseByDiagnosis.Text = "건강검진 문진 진단만 체크된 경우 [유질환(D)]으로 자동 판정하기";
            chxIsAutoDiseaseByDiagnosis.UseVisualStyleBackColor = true;
            chxIsAutoDiseaseByDiagnosis.CheckedChanged += CheckChange;
            // 
            // chxHepatitisCNoticePrint
            // 
            chxHepatitisCNoticePrint.AutoSize = true;
            chxHepatitisCNoticePrint.ForeColor = System.Drawing.Color.Black;
            chxHepatitisCNoticePrint.Location = new System.Drawing.Point(38, 202);
            chxHepatitisCNoticePrint.Name = "chxHepatitisCNoticePrint";
            chxHepatitisCNoticePrint.Size = new System.Drawing.Size(282, 16);
            chxHepatitisCNoticePrint.TabIndex = 55;
            chxHepatitisCNoticePrint.Text = "C형간염 항체검사 양성 시 C형간염 안내문 출력";
            chxHepatitisCNoticePrint.UseVisualStyleBackColor = true;
            chxHepatitisCNoticePrint.CheckedChanged += CheckChange;
            // 
            // chxEarlyPsychosisPreventionNoticePrint
            // 
            chxEarlyPsychosisPreventionNoticePrint.AutoSize = true;
            chxEarlyPsychosisPreventionNoticePrint.ForeColor = System.Drawing.Color.Black;
            chxEarlyPsychosisPreventionNoticePrint.Location = new System.Drawing.Point(38, 178);
            chxEarlyPsychosisPreventionNoticePrint.Name = "chxEarlyPsychosisPreventionNoticePrint";
            chxEarlyPsychosisPreventionNoticePrint.Size = new System.Drawing.Size(406, 16);
            chxEarlyPsychosisPreventionNoticePrint.TabIndex = 54;
            chxEarlyPsychosisPreventionNoticePrint.Text = "조기정신증 예방 및 치료방법 안내문 출력(조기정신증 안내여부 Y일때)";
            chxEarlyPsychosisPreventionNoticePrint.UseVisualStyleBackColor = true;
            chxEarlyPsychosisPreventionNoticePrint.CheckedChanged += CheckChange;
            // 
            // lblAvocadoWaitingSecondMessage
            // 
            lblAvocadoWaitingSecondMessage.AutoSize = true;
            lblAvocadoWaitingSecondMessage.Location = new System.Drawing.Point(29, 716);
            lblAvocadoWaitingSecondMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblAvocadoWaitingSecondMessage.Name = "lblAvocadoWaitingSecondMessage";
            lblAvocadoWaitingSecondMessage.Size = new System.Drawing.Size(479, 12);
            lblAvocadoWaitingSecondMessage.TabIndex = 53;
            lblAvocadoWaitingSecondMessage.Text = "※ 한 번에 많은 환자를 전송할 경우 시간을 조절해 주세요(기본 20초 / 최대 120초 가능)";
            // 
            // lblAvocadoSecond
            // 
            lblAvocadoSecond.AutoSize = true;
            lblAvocadoSecond.Location = new System.Drawing.Point(207, 695);
            lblAvocadoSecond.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblAvocadoSecond.Name = "lblAvocadoSecond";
            lblAvocadoSecond.Size = new System.Drawing.Size(17, 12);
            lblAvocadoSecond.TabIndex = 52;
            lblAvocadoSecond.Text = "초";
            // 
            // lblAvocadoWaitingSecond
            // 
            lblAvocadoWaitingSecond.AutoSize = true;
            lblAvocadoWaitingSecond.Location = new System.Drawing.Point(35, 695);
            lblAvocadoWaitingSecond.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblAvocadoWaitingSecond.Name = "lblAvocadoWaitingSecond";
            lblAvocadoWaitingSecond.Size = new System.Drawing.Size(123, 12);
            lblAvocadoWaitingSecond.TabIndex = 51;
            lblAvocadoWaitingSecond.Text = "* 연동 출력 시간 설정";
            // 
            // pnlAvocadoWaitingSecond
            // 
            pnlAvocadoWaitingSecond.Controls.Add(txtAvocadoWaitingSecond);
            pnlAvocadoWaitingSecond.Controls.Add(pnlAvocadoWaitingSecondBottomLine);
            pnlAvocadoWaitingSecond.Location = new System.Drawing.Point(162, 694);
            pnlAvocadoWaitingSecond.Margin = new System.Windows.Forms.Padding(2);
            pnlAvocadoWaitingSecond.Name = "pnlAvocadoWaitingSecond";
            pnlAvocadoWaitingSecond.Size = new System.Drawing.Size(40, 15);
            pnlAvocadoWaitingSecond.TabIndex = 50;
            // 
            // txtAvocadoWaitingSecond
            // 
            txtAvocadoWaitingSecond.BackColor = System.Drawing.Color.WhiteSmoke;
            txtAvocadoWaitingSecond.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtAvocadoWaitingSecond.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtAvocadoWaitingSecond.ForeColor = System.Drawing.Color.Black;
            txtAvocadoWaitingSecond.Location = new System.Drawing.Point(0, 0);
            txtAvocadoWaitingSecond.Margin = new System.Windows.Forms.Padding(0);
            txtAvocadoWaitingSecond.MaxLength = 3;
            txtAvocadoWaitingSecond.Name = "txtAvocadoWaitingSecond";
            txtAvocadoWaitingSecond.Size = new System.Drawing.Size(40, 14);
            txtAvocadoWaitingSecond.TabIndex = 20;
            txtAvocadoWaitingSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtAvocadoWaitingSecond.TextChanged += txt_TextChanged;
            // 
            // pnlAvocadoWaitingSecondBottomLine
            // 
            pnlAvocadoWaitingSecondBottomLine.BackColor = System.Drawing.Color.Black;
            pnlAvocadoWaitingSecondBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlAvocadoWaitingSecondBottomLine.Location = new System.Drawing.Point(0, 14);
            pnlAvocadoWaitingSecondBottomLine.Name = "pnlAvocadoWaitingSecondBottomLine";
            pnlAvocadoWaitingSecondBottomLine.Size = new System.Drawing.Size(40, 1);
            pnlAvocadoWaitingSecondBottomLine.TabIndex = 21;
            // 
            // chxRegiNumMasking
            // 
            chxRegiNumMasking.AutoSize = true;
            chxRegiNumMasking.BackColor = System.Drawing.Color.Transparent;
            chxRegiNumMasking.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            chxRegiNumMasking.ForeColor = System.Drawing.Color.Black;
            chxRegiNumMasking.Location = new System.Drawing.Point(38, 34);
            chxRegiNumMasking.Name = "chxRegiNumMasking";
            chxRegiNumMasking.Size = new System.Drawing.Size(180, 16);
            chxRegiNumMasking.TabIndex = 49;
            chxRegiNumMasking.Text = "검진 리스트 주민번호 마스킹";
            chxRegiNumMasking.UseVisualStyleBackColor = false;
            chxRegiNumMasking.CheckedChanged += CheckChange;
            // 
            // chxExcludeAutoPreInspection
            // 
            chxExcludeAutoPreInspection.AutoSize = true;
            chxExcludeAutoPreInspection.ForeColor = System.Drawing.Color.Black;
            chxExcludeAutoPreInspection.Location = new System.Drawing.Point(38, 250);
            chxExcludeAutoPreInspection.Name = "chxExcludeAutoPreInspection";
            chxExcludeAutoPreInspection.Size = new System.Drawing.Size(172, 16);
            chxExcludeAutoPreInspection.TabIndex = 48;
            chxExcludeAutoPreInspection.Text = "저장 시 자동 사전점검 제외";
            chxExcludeAutoPreInspection.UseVisualStyleBackColor = true;
            chxExcludeAutoPreInspection.CheckedChanged += CheckChange;
            // 
            // lblAvocado
            // 
            lblAvocado.AutoSize = true;
            lblAvocado.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblAvocado.Location = new System.Drawing.Point(12, 623);
            lblAvocado.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblAvocado.Name = "lblAvocado";
            lblAvocado.Size = new System.Drawing.Size(127, 13);
            lblAvocado.TabIndex = 47;
            lblAvocado.Text = "※ AVOCADO 설정";
            // 
            // lblAvocadoWarningMessage
            // 
            lblAvocadoWarningMessage.AutoSize = true;
            lblAvocadoWarningMessage.Location = new System.Drawing.Point(29, 672);
            lblAvocadoWarningMessage.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblAvocadoWarningMessage.Name = "lblAvocadoWarningMessage";
            lblAvocadoWarningMessage.Size = new System.Drawing.Size(484, 12);
            lblAvocadoWarningMessage.TabIndex = 45;
            lblAvocadoWarningMessage.Text = "※ 연동 사용시 [Acrobat Reader]와 [아보카도 전용 프린터]가 설치되어 있어야 합니다. ";
            // 
            // btnAvocadoUseAuth
            // 
            btnAvocadoUseAuth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAvocadoUseAuth.Location = new System.Drawing.Point(182, 643);
            btnAvocadoUseAuth.Margin = new System.Windows.Forms.Padding(2);
            btnAvocadoUseAuth.Name = "btnAvocadoUseAuth";
            btnAvocadoUseAuth.Size = new System.Drawing.Size(75, 23);
            btnAvocadoUseAuth.TabIndex = 44;
            btnAvocadoUseAuth.Text = "사용 인증";
            btnAvocadoUseAuth.UseVisualStyleBackColor = true;
            btnAvocadoUseAuth.Click += btnAvocadoUseAuth_Click;
            // 
            // chkAvocadoUse
            // 
            chkAvocadoUse.AutoSize = true;
            chkAvocadoUse.ForeColor = System.Drawing.Color.Black;
            chkAvocadoUse.Location = new System.Drawing.Point(32, 648);
            chkAvocadoUse.Margin = new System.Windows.Forms.Padding(2);
            chkAvocadoUse.Name = "chkAvocadoUse";
            chkAvocadoUse.Size = new System.Drawing.Size(139, 16);
            chkAvocadoUse.TabIndex = 43;
            chkAvocadoUse.Text = "AVOCADO 연동 사용";
            chkAvocadoUse.UseVisualStyleBackColor = true;
            chkAvocadoUse.Click += chkAvocadoUse_Click;
            // 
            // lblSavingPath
            // 
            lblSavingPath.AutoSize = true;
            lblSavingPath.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblSavingPath.Location = new System.Drawing.Point(12, 486);
            lblSavingPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblSavingPath.Name = "lblSavingPath";
            lblSavingPath.Size = new System.Drawing.Size(119, 13);
            lblSavingPath.TabIndex = 46;
            lblSavingPath.Text = "※ 저장 경로 설정";
            // 
            // lblSearchFromTo
            // 
            lblSearchFromTo.AutoSize = true;
            lblSearchFromTo.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblSearchFromTo.Location = new System.Drawing.Point(12, 297);
            lblSearchFromTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblSearchFromTo.Name = "lblSearchFromTo";
            lblSearchFromTo.Size = new System.Drawing.Size(119, 13);
            lblSearchFromTo.TabIndex = 45;
            lblSearchFromTo.Text = "※ 검색 기간 설정";
            // 
            // chxPageSaving
            // 
            chxPageSaving.AutoSize = true;
            chxPageSaving.ForeColor = System.Drawing.Color.Black;
            chxPageSaving.Location = new System.Drawing.Point(33, 409);
            chxPageSaving.Margin = new System.Windows.Forms.Padding(2);
            chxPageSaving.Name = "chxPageSaving";
            chxPageSaving.Size = new System.Drawing.Size(236, 16);
            chxPageSaving.TabIndex = 44;
            chxPageSaving.Text = "검진 결과통보서 페이지 절약 모드 사용";
            chxPageSaving.UseVisualStyleBackColor = true;
            chxPageSaving.CheckedChanged += CheckChange;
            // 
            // lblPrintSetting
            // 
            lblPrintSetting.AutoSize = true;
            lblPrintSetting.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            lblPrintSetting.Location = new System.Drawing.Point(12, 389);
            lblPrintSetting.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblPrintSetting.Name = "lblPrintSetting";
            lblPrintSetting.Size = new System.Drawing.Size(86, 13);
            lblPrintSetting.TabIndex = 43;
            lblPrintSetting.Text = "※ 출력 설정";
            // 
            // chxQuestionniareEmpty
            // 
            chxQuestionniareEmpty.AutoSize = true;
            chxQuestionniareEmpty.ForeColor = System.Drawing.Color.Black;
            chxQuestionniareEmpty.Location = new System.Drawing.Point(38, 226);
            chxQuestionniareEmpty.Name = "chxQuestionniareEmpty";
            chxQuestionniareEmpty.Size = new System.Drawing.Size(284, 16);
            chxQuestionniareEmpty.TabIndex = 42;
            chxQuestionniareEmpty.Text = "건강검진문진 및 암문진 기본값을 빈값으로 설정";
            chxQuestionniareEmpty.UseVisualStyleBackColor = true;
            chxQuestionniareEmpty.CheckedChanged += CheckChange;
            // 
            // chxDepressionOvercomeNoticePrint
            // 
            chxDepressionOvercomeNoticePrint.AutoSize = true;
            chxDepressionOvercomeNoticePrint.ForeColor = System.Drawing.Color.Black;
            chxDepressionOvercomeNoticePrint.Location = new System.Drawing.Point(38, 154);
            chxDepressionOvercomeNoticePrint.Name = "chxDepressionOvercomeNoticePrint";
            chxDepressionOvercomeNoticePrint.Size = new System.Drawing.Size(338, 16);
            chxDepressionOvercomeNoticePrint.TabIndex = 41;
            chxDepressionOvercomeNoticePrint.Text = "우울증상과 극복방법 안내문 출력(우울증 안내여부 Y일때)";
            chxDepressionOvercomeNoticePrint.UseVisualStyleBackColor = true;
            chxDepressionOvercomeNoticePrint.CheckedChanged += CheckChange;
            // 
            // chxBloodSerumCreatinineRound
            // 
            chxBloodSerumCreatinineRound.AutoSize = true;
            chxBloodSerumCreatinineRound.ForeColor = System.Drawing.Color.Black;
            chxBloodSerumCreatinineRound.Location = new System.Drawing.Point(38, 130);
            chxBloodSerumCreatinineRound.Name = "chxBloodSerumCreatinineRound";
            chxBloodSerumCreatinineRound.Size = new System.Drawing.Size(236, 16);
            chxBloodSerumCreatinineRound.TabIndex = 40;
            chxBloodSerumCreatinineRound.Text = "혈청 크레아티닌 검사 반올림 옵션 적용";
            chxBloodSerumCreatinineRound.UseVisualStyleBackColor = true;
            chxBloodSerumCreatinineRound.CheckedChanged += CheckChange;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 129);
            label1.ForeColor = System.Drawing.Color.OrangeRed;
            label1.Location = new System.Drawing.Point(12, 7);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(458, 16);
            label1.TabIndex = 39;
            label1.Text = "※ 기타 설정에서 옵션을 변경하시면 자동으로 저장됩니다.";
            // 
            // chxAutoAdviceLineBreak
            // 
            chxAutoAdviceLineBreak.AutoSize = true;
            chxAutoAdviceLineBreak.ForeColor = System.Drawing.Color.Black;
            chxAutoAdviceLineBreak.Location = new System.Drawing.Point(38, 106);
            chxAutoAdviceLineBreak.Name = "chxAutoAdviceLineBreak";
            chxAutoAdviceLineBreak.Size = new System.Drawing.Size(196, 16);
            chxAutoAdviceLineBreak.TabIndex = 38;
            chxAutoAdviceLineBreak.Text = "자동판정 소견 사이 줄바꿈 넣기";
            chxAutoAdviceLineBreak.UseVisualStyleBackColor = true;
            chxAutoAdviceLineBreak.CheckedChanged += CheckChange;
            // 
            // chxNoShowSummary
            // 
            chxNoShowSummary.AutoSize = true;
            chxNoShowSummary.ForeColor = System.Drawing.Color.Black;
            chxNoShowSummary.Location = new System.Drawing.Point(38, 82);
            chxNoShowSummary.Name = "chxNoShowSummary";
            chxNoShowSummary.Size = new System.Drawing.Size(208, 16);
            chxNoShowSummary.TabIndex = 37;
            chxNoShowSummary.Text = "건강검진 자동판정 요약 보지 않기";
            chxNoShowSummary.UseVisualStyleBackColor = true;
            chxNoShowSummary.CheckedChanged += CheckChange;
            // 
            // btnRecordSheetPath
            // 
            btnRecordSheetPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRecordSheetPath.Location = new System.Drawing.Point(33, 563);
            btnRecordSheetPath.Margin = new System.Windows.Forms.Padding(2);
            btnRecordSheetPath.Name = "btnRecordSheetPath";
            btnRecordSheetPath.Size = new System.Drawing.Size(172, 23);
            btnRecordSheetPath.TabIndex = 36;
            btnRecordSheetPath.Text = "결과기록지 PDF 저장 경로";
            btnRecordSheetPath.UseVisualStyleBackColor = true;
            btnRecordSheetPath.Click += BtnClick;
            // 
            // lblRecordSheetPath
            // 
            lblRecordSheetPath.AutoSize = true;
            lblRecordSheetPath.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 129);
            lblRecordSheetPath.Location = new System.Drawing.Point(211, 569);
            lblRecordSheetPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblRecordSheetPath.Name = "lblRecordSheetPath";
            lblRecordSheetPath.Size = new System.Drawing.Size(84, 12);
            lblRecordSheetPath.TabIndex = 35;
            lblRecordSheetPath.Text = "PDF 저장 경로";
            lblRecordSheetPath.Click += LblPathClick;
            lblRecordSheetPath.MouseLeave += lbl_MouseLeave;
            lblRecordSheetPath.MouseHover += lbl_MouseHover;
            // 
            // cmbPrinter
            // 
            cmbPrinter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmbPrinter.FormattingEnabled = true;
            cmbPrinter.Location = new System.Drawing.Point(113, 431);
            cmbPrinter.Margin = new System.Windows.Forms.Padding(2);
            cmbPrinter.Name = "cmbPrinter";
            cmbPrinter.Size = new System.Drawing.Size(230, 20);
            cmbPrinter.TabIndex = 34;
            cmbPrinter.SelectionChangeCommitted += cmbPrinter_SelectionChangeCommitted;
            // 
            // lblPrinter
            // 
            lblPrinter.AutoSize = true;
            lblPrinter.Location = new System.Drawing.Point(32, 435);
            lblPrinter.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblPrinter.Name = "lblPrinter";
            lblPrinter.Size = new System.Drawing.Size(107, 12);
            lblPrinter.TabIndex = 33;
            lblPrinter.Text = "* 출력 프린터 설정";
            // 
            // btnPdfPath
            // 
            btnPdfPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPdfPath.Location = new System.Drawing.Point(33, 509);
            btnPdfPath.Margin = new System.Windows.Forms.Padding(2);
            btnPdfPath.Name = "btnPdfPath";
            btnPdfPath.Size = new System.Drawing.Size(172, 23);
            btnPdfPath.TabIndex = 32;
            btnPdfPath.Text = "결과통보서 PDF 저장 경로";
            btnPdfPath.UseVisualStyleBackColor = true;
            btnPdfPath.Click += BtnClick;
            // 
            // lblPdfPath
            // 
            lblPdfPath.AutoSize = true;
            lblPdfPath.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 129);
            lblPdfPath.Location = new System.Drawing.Point(212, 514);
            lblPdfPath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblPdfPath.Name = "lblPdfPath";
            lblPdfPath.Size = new System.Drawing.Size(84, 12);
            lblPdfPath.TabIndex = 31;
            lblPdfPath.Text = "PDF 저장 경로";
            lblPdfPath.Click += LblPathClick;
            lblPdfPath.MouseLeave += lbl_MouseLeave;
            lblPdfPath.MouseHover += lbl_MouseHover;
            // 
            // btnClaimFilePath
            // 
            btnClaimFilePath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClaimFilePath.Location = new System.Drawing.Point(33, 536);
            btnClaimFilePath.Margin = new System.Windows.Forms.Padding(2);
            btnClaimFilePath.Name = "btnClaimFilePath";
            btnClaimFilePath.Size = new System.Drawing.Size(172, 23);
            btnClaimFilePath.TabIndex = 30;
            btnClaimFilePath.Text = "청구파일 생성 경로";
            btnClaimFilePath.UseVisualStyleBackColor = true;
            btnClaimFilePath.Click += BtnClick;
            // 
            // lblClaimFilePath
            // 
            lblClaimFilePath.AutoSize = true;
            lblClaimFilePath.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, 129);
            lblClaimFilePath.Location = new System.Drawing.Point(212, 542);
            lblClaimFilePath.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblClaimFilePath.Name = "lblClaimFilePath";
            lblClaimFilePath.Size = new System.Drawing.Size(109, 12);
            lblClaimFilePath.TabIndex = 29;
            lblClaimFilePath.Text = "청구파일 생성 경로";
            lblClaimFilePath.Click += LblPathClick;
            lblClaimFilePath.MouseLeave += lbl_MouseLeave;
            lblClaimFilePath.MouseHover += lbl_MouseHover;
            // 
            // chxAutoFocusNextControl
            // 
            chxAutoFocusNextControl.AutoSize = true;
            chxAutoFocusNextControl.BackColor = System.Drawing.Color.Transparent;
            chxAutoFocusNextControl.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            chxAutoFocusNextControl.ForeColor = System.Drawing.Color.Black;
            chxAutoFocusNextControl.Location = new System.Drawing.Point(38, 58);
            chxAutoFocusNextControl.Name = "chxAutoFocusNextControl";
            chxAutoFocusNextControl.Size = new System.Drawing.Size(545, 16);
            chxAutoFocusNextControl.TabIndex = 28;
            chxAutoFocusNextControl.Text = "입력 자동 넘기기 해제(결과 입력 시 자동으로 넘어가지 않고 ↑, ↓, Enter 키로 이동해야 합니다.)";
            chxAutoFocusNextControl.UseVisualStyleBackColor = false;
            chxAutoFocusNextControl.CheckedChanged += CheckChange;
            // 
            // pnlPrintAndClaimFromTo
            // 
            pnlPrintAndClaimFromTo.Controls.Add(txtPrintAndClaimFromTo);
            pnlPrintAndClaimFromTo.Controls.Add(pnlPrintAndClaimFromToBottomLine);
            pnlPrintAndClaimFromTo.Location = new System.Drawing.Point(185, 341);
            pnlPrintAndClaimFromTo.Margin = new System.Windows.Forms.Padding(2);
            pnlPrintAndClaimFromTo.Name = "pnlPrintAndClaimFromTo";
            pnlPrintAndClaimFromTo.Size = new System.Drawing.Size(30, 15);
            pnlPrintAndClaimFromTo.TabIndex = 26;
            // 
            // txtPrintAndClaimFromTo
            // 
            txtPrintAndClaimFromTo.BackColor = System.Drawing.Color.WhiteSmoke;
            txtPrintAndClaimFromTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtPrintAndClaimFromTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtPrintAndClaimFromTo.ForeColor = System.Drawing.Color.Black;
            txtPrintAndClaimFromTo.Location = new System.Drawing.Point(0, 0);
            txtPrintAndClaimFromTo.Margin = new System.Windows.Forms.Padding(0);
            txtPrintAndClaimFromTo.MaxLength = 3;
            txtPrintAndClaimFromTo.Name = "txtPrintAndClaimFromTo";
            txtPrintAndClaimFromTo.Size = new System.Drawing.Size(30, 14);
            txtPrintAndClaimFromTo.TabIndex = 20;
            txtPrintAndClaimFromTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtPrintAndClaimFromTo.TextChanged += txt_TextChanged;
            txtPrintAndClaimFromTo.KeyPress += txtNumberOnly_KeyPress;
            // 
            // pnlPrintAndClaimFromToBottomLine
            // 
            pnlPrintAndClaimFromToBottomLine.BackColor = System.Drawing.Color.Black;
            pnlPrintAndClaimFromToBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlPrintAndClaimFromToBottomLine.Location = new System.Drawing.Point(0, 14);
            pnlPrintAndClaimFromToBottomLine.Name = "pnlPrintAndClaimFromToBottomLine";
            pnlPrintAndClaimFromToBottomLine.Size = new System.Drawing.Size(30, 1);
            pnlPrintAndClaimFromToBottomLine.TabIndex = 21;
            // 
            // lblPrintAndClaimFromToDate
            // 
            lblPrintAndClaimFromToDate.AutoSize = true;
            lblPrintAndClaimFromToDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lblPrintAndClaimFromToDate.ForeColor = System.Drawing.Color.Black;
            lblPrintAndClaimFromToDate.Location = new System.Drawing.Point(218, 342);
            lblPrintAndClaimFromToDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblPrintAndClaimFromToDate.Name = "lblPrintAndClaimFromToDate";
            lblPrintAndClaimFromToDate.Size = new System.Drawing.Size(17, 12);
            lblPrintAndClaimFromToDate.TabIndex = 25;
            lblPrintAndClaimFromToDate.Text = "일";
            // 
            // lblPrintAndClaimFromTo
            // 
            lblPrintAndClaimFromTo.AutoSize = true;
            lblPrintAndClaimFromTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lblPrintAndClaimFromTo.ForeColor = System.Drawing.Color.Black;
            lblPrintAndClaimFromTo.Location = new System.Drawing.Point(32, 342);
            lblPrintAndClaimFromTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblPrintAndClaimFromTo.Name = "lblPrintAndClaimFromTo";
            lblPrintAndClaimFromTo.Size = new System.Drawing.Size(143, 12);
            lblPrintAndClaimFromTo.TabIndex = 24;
            lblPrintAndClaimFromTo.Text = "* 출력 및 청구  검색 기간";
            // 
            // pnlExamineeFromTo
            // 
            pnlExamineeFromTo.Controls.Add(txtExamineeFromTo);
            pnlExamineeFromTo.Controls.Add(pnlExamineeFromToBottomLine);
            pnlExamineeFromTo.Location = new System.Drawing.Point(185, 321);
            pnlExamineeFromTo.Margin = new System.Windows.Forms.Padding(2);
            pnlExamineeFromTo.Name = "pnlExamineeFromTo";
            pnlExamineeFromTo.Size = new System.Drawing.Size(30, 15);
            pnlExamineeFromTo.TabIndex = 23;
            // 
            // txtExamineeFromTo
            // 
            txtExamineeFromTo.BackColor = System.Drawing.Color.WhiteSmoke;
            txtExamineeFromTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtExamineeFromTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            txtExamineeFromTo.ForeColor = System.Drawing.Color.Black;
            txtExamineeFromTo.Location = new System.Drawing.Point(0, 0);
            txtExamineeFromTo.Margin = new System.Windows.Forms.Padding(0);
            txtExamineeFromTo.MaxLength = 3;
            txtExamineeFromTo.Name = "txtExamineeFromTo";
            txtExamineeFromTo.Size = new System.Drawing.Size(30, 14);
            txtExamineeFromTo.TabIndex = 20;
            txtExamineeFromTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtExamineeFromTo.TextChanged += txt_TextChanged;
            txtExamineeFromTo.KeyPress += txtNumberOnly_KeyPress;
            // 
            // pnlExamineeFromToBottomLine
            // 
            pnlExamineeFromToBottomLine.BackColor = System.Drawing.Color.Black;
            pnlExamineeFromToBottomLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            pnlExamineeFromToBottomLine.Location = new System.Drawing.Point(0, 14);
            pnlExamineeFromToBottomLine.Name = "pnlExamineeFromToBottomLine";
            pnlExamineeFromToBottomLine.Size = new System.Drawing.Size(30, 1);
            pnlExamineeFromToBottomLine.TabIndex = 21;
            // 
            // lblExamineeFromToDate
            // 
            lblExamineeFromToDate.AutoSize = true;
            lblExamineeFromToDate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lblExamineeFromToDate.ForeColor = System.Drawing.Color.Black;
            lblExamineeFromToDate.Location = new System.Drawing.Point(218, 322);
            lblExamineeFromToDate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblExamineeFromToDate.Name = "lblExamineeFromToDate";
            lblExamineeFromToDate.Size = new System.Drawing.Size(17, 12);
            lblExamineeFromToDate.TabIndex = 22;
            lblExamineeFromToDate.Text = "일";
            // 
            // lblExamineeFromTo
            // 
            lblExamineeFromTo.AutoSize = true;
            lblExamineeFromTo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            lblExamineeFromTo.ForeColor = System.Drawing.Color.Black;
            lblExamineeFromTo.Location = new System.Drawing.Point(32, 322);
            lblExamineeFromTo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            lblExamineeFromTo.Name = "lblExamineeFromTo";
            lblExamineeFromTo.Size = new System.Drawing.Size(143, 12);
            lblExamineeFromTo.TabIndex = 21;
            lblExamineeFromTo.Text = "* 수검자리스트 검색 기간";
            // 
            // UcEtc
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Controls.Add(pnlInfo);
            Name = "UcEtc";
            Size = new System.Drawing.Size(821, 792);
            VisibleChanged += UcEtc_VisibleChanged;
            pnlInfo.ResumeLayout(false);
            pnlInfo.PerformLayout();
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            pnlAvocadoWaitingSecond.ResumeLayout(false);
            pnlAvocadoWaitingSecond.PerformLayout();
            pnlPrintAndClaimFromTo.ResumeLayout(false);
            pnlPrintAndClaimFromTo.PerformLayout();
            pnlExamineeFromTo.ResumeLayout(false);
            pnlExamineeFromTo.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless assigned, which Dispose checks before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlExamineeFromTo;
        private System.Windows.Forms.Panel pnlExamineeFromToBottomLine;
        /// <summary>
        /// Holds a number of at most three characters because MaxLength is 3. It is parsed in
        /// txt_TextChanged.
        /// </summary>
        private System.Windows.Forms.TextBox txtExamineeFromTo;
        private System.Windows.Forms.Label lblExamineeFromToDate;
        private System.Windows.Forms.Label lblExamineeFromTo;
        private System.Windows.Forms.Panel pnlPrintAndClaimFromTo;
        private System.Windows.Forms.TextBox txtPrintAndClaimFromTo;
        private System.Windows.Forms.Panel pnlPrintAndClaimFromToBottomLine;
        private System.Windows.Forms.Label lblPrintAndClaimFromToDate;
        private System.Windows.Forms.Label lblPrintAndClaimFromTo;
        /// <summary>
        /// Its state is saved to Properties.Settings and is also written, inverted, into the hidden
        /// view's localStorage.
        /// </summary>
        private System.Windows.Forms.CheckBox chxAutoFocusNextControl;
        private System.Windows.Forms.Button btnPdfPath;
        private System.Windows.Forms.Label lblPdfPath;
        private System.Windows.Forms.Button btnClaimFilePath;
        private System.Windows.Forms.Label lblClaimFilePath;
        private System.Windows.Forms.Label lblBuildVersion;
        /// <summary>
        /// Bound to a list of installed printer names. Initialize sizes DropDownWidth from them.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Button btnRecordSheetPath;
        private System.Windows.Forms.Label lblRecordSheetPath;
        private System.Windows.Forms.CheckBox chxNoShowSummary;
        private System.Windows.Forms.CheckBox chxAutoAdviceLineBreak;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chxBloodSerumCreatinineRound;
        private System.Windows.Forms.CheckBox chxDepressionOvercomeNoticePrint;
        private System.Windows.Forms.CheckBox chxQuestionniareEmpty;
        private System.Windows.Forms.CheckBox chxPageSaving;
        private System.Windows.Forms.Label lblPrintSetting;
        private System.Windows.Forms.Label lblSavingPath;
        private System.Windows.Forms.Label lblSearchFromTo;
        private System.Windows.Forms.Label lblAvocadoWarningMessage;
        private System.Windows.Forms.Button btnAvocadoUseAuth;
        /// <summary>
        /// Unlike the other checkboxes, it saves on Click rather than CheckedChanged, and its state
        /// lives in the AvocadoAuth record.
        /// </summary>
        private System.Windows.Forms.CheckBox chkAvocadoUse;
        private System.Windows.Forms.Label lblAvocado;
        private System.Windows.Forms.CheckBox chxExcludeAutoPreInspection;
        private System.Windows.Forms.CheckBox chxRegiNumMasking;
        private System.Windows.Forms.Label lblAvocadoWaitingSecondMessage;
        private System.Windows.Forms.Label lblAvocadoSecond;
        private System.Windows.Forms.Label lblAvocadoWaitingSecond;
        private System.Windows.Forms.Panel pnlAvocadoWaitingSecond;
        /// <summary>
        /// Has MaxLength 3 but, unlike the two search-period boxes, no KeyPress filter.
        /// </summary>
        private System.Windows.Forms.TextBox txtAvocadoWaitingSecond;
        private System.Windows.Forms.Panel pnlAvocadoWaitingSecondBottomLine;
        private System.Windows.Forms.CheckBox chxEarlyPsychosisPreventionNoticePrint;
        private System.Windows.Forms.CheckBox chxHepatitisCNoticePrint;
        /// <summary>
        /// One of the twelve boxes wired to CheckChange. It maps to IsAutoDiseaseByDiagnosis both
        /// there and in Initialize.
        /// </summary>
        private System.Windows.Forms.CheckBox chxIsAutoDiseaseByDiagnosis;
    }
}
