/*
 * Drives a four-tab form where each tab hosts a WebView2 page: result notices, claim files, claim
 * file editing and result record sheets. The Load methods fetch checkups or claims through the
 * workflow interfaces, cache them in fields and push JSON to the pages with ExecuteScript. The
 * pages answer with web messages that OnPrintWebMessage and OnClaimWebMessage resolve against
 * those cached lists by ID before opening forms, writing claim files or updating records. The
 * shared from/to period lives in _fromDate and _toDate, and webView_NavigationCompleted pushes it
 * and the theme to each page after it loads. OpenClaimFile must run before GetClaimResultJson,
 * which merges page edits into the records it loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 출력/청구 화면: 결과통보서, 청구, 청구파일 수정, 결과기록지 탭마다 웹뷰 하나를 둡니다.
    /// </summary>
    public partial class FormPrintAndClaim : Form
    {
        #region Private Field

        /// <summary>
        /// 청구파일명의 구분 자리(XXXXXXXX_99<b>99</b>X_9999_YYMMDD_99)에 쓰는 값
        /// </summary>
        private const string ClaimFileClaimType = "01";

        /// <summary>
        /// Resolved once from DependencyResolver in the constructor and used by every load and
        /// message handler.
        /// </summary>
        private readonly ICheckupWorkflow _checkupWorkflow;
        private readonly IPrintWorkflow _printWorkflow;
        private readonly ICheckupClaimWorkflow _checkupClaimWorkflow;
        private readonly IUserSettingWorkflow _userSettingWorkflow;

        /// <summary>
        /// The period shared by all tabs; the Reload methods, the claim reload after messages and
        /// each page's NavigationCompleted all read it.
        /// </summary>
        private DateTime _fromDate;
        private DateTime _toDate;

        /// <summary>
        /// Rows last pushed to the print page; its messages carry only IDs, so the selected
        /// checkups are looked up here and a stale list means a selected ID finds nothing.
        /// </summary>
        private List<Checkup> _printCheckups = new List<Checkup>();
        /// <summary>
        /// Rows last pushed to the claim page; claim IDs from ClaimWebMessage are matched against
        /// this list.
        /// </summary>
        private List<CheckupClaim> _checkupClaims = new List<CheckupClaim>();
        /// <summary>
        /// Rows last pushed to the record sheet page; GetRecordSheetCheckups filters this list.
        /// </summary>
        private List<Checkup> _recordSheetCheckups = new List<Checkup>();

        /// <summary>
        /// 청구파일 수정 탭에 열린 파일의 레코드(ITEMn 객체의 배열)
        /// </summary>
        private JArray _claimFileRecords;

        /// <summary>
        /// Built in InitializeComponent, which the constructor calls before anything else touches
        /// these controls.
        /// </summary>
        private TabControl tabMain;
        private TabPage tabPrint;
        private TabPage tabClaim;
        private TabPage tabClaimEdit;
        private TabPage tabRecordSheet;
        private WebView2 wvPrint;
        private WebView2 wvClaim;
        private WebView2 wvClaimEdit;
        private WebView2 wvRecordSheet;

        #endregion

        #region 생성자

        /// <summary>
        /// InitializeComponent must run first because the web views it creates are used below;
        /// setting Source starts navigation, and webView_NavigationCompleted finishes each page's
        /// setup.
        /// </summary>
        public FormPrintAndClaim()
        {
            InitializeComponent();

            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            _printWorkflow = DependencyResolver.Get<IPrintWorkflow>();
            _checkupClaimWorkflow = DependencyResolver.Get<ICheckupClaimWorkflow>();
            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();

            _toDate = DateTime.Today;
            // The default period ends today and starts the configured number of days earlier; a
            // setting of 7 gives a span of eight calendar days including today.
            _fromDate = _toDate.AddDays(-Settings.Default.PrintAndClaimFromTo);

            wvPrint.Source = new Uri(Uris.CheckupPrintHtml);
            wvClaim.Source = new Uri(Uris.CheckupClaimHtml);
            wvClaimEdit.Source = new Uri(Uris.CheckupClaimEditHtml);
            wvRecordSheet.Source = new Uri(Uris.ResultRecordSheetHtml);
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Script calls are skipped for any view whose CoreWebView2 is still null; such pages get
        /// the theme later from webView_NavigationCompleted.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;

            foreach (var webView in new[] { wvPrint, wvClaim, wvClaimEdit, wvRecordSheet })
            {
                // The bool is interpolated with its .NET text, so the page receives 'True' or
                // 'False' as a quoted string.
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
            }
        }

        /// <summary>
        /// 결과통보서 목록 조회
        /// </summary>
        public async Task LoadPrints(DateTime fromDate, DateTime toDate)
        {
            // The loader is turned on before the fetch and off in finally, so a failed query is
            // only logged and the page is not left showing the loader.
            try
            {
                SetFromToDate(fromDate, toDate);
                await ExecuteScript(wvPrint, "setLoaderDisplay(true)");
                // Replaces the cached list, so later print messages resolve IDs against this
                // result.
                _printCheckups = (await _checkupWorkflow.GetCheckupsAsync(fromDate, toDate)).ToList();
                // Masking of registration numbers follows the user setting at load time.
                var prints = _printWorkflow.GetCheckupPrints(_printCheckups, Settings.Default.IsRegiNumMasking).ToList();
                await ExecuteScript(wvPrint, $"setCheckupPrints({JsonConvert.SerializeObject(prints)})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
            finally
            {
                await ExecuteScript(wvPrint, "setLoaderDisplay(false)");
            }
        }

        /// <summary>
        /// 청구파일 목록 조회
        /// </summary>
        public async Task LoadClaims(DateTime fromDate, DateTime toDate)
        {
            try
            {
                SetFromToDate(fromDate, toDate);
                // The end bound is moved to the last tick of toDate's day; a toDate at midnight
                // includes claims made at any time that day.
                _checkupClaims = _checkupClaimWorkflow.GetCheckupClaims(fromDate, toDate.AddDays(1).AddTicks(-1)).ToList();
                var claimTables = _checkupClaimWorkflow.GetClaimTables(_checkupClaims, Settings.Default.IsRegiNumMasking).ToList();
                await ExecuteScript(wvClaim, $"setClaims({JsonConvert.SerializeObject(claimTables)})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 결과기록지 목록 조회
        /// </summary>
        public async Task LoadRecordSheet(DateTime fromDate, DateTime toDate)
        {
            try
            {
                SetFromToDate(fromDate, toDate);
                // Fetches the same way as LoadPrints but keeps a separate list, so the two tabs
                // can hold different results.
                _recordSheetCheckups = (await _checkupWorkflow.GetCheckupsAsync(fromDate, toDate)).ToList();
                var recordSheets = _printWorkflow.GetResultRecordSheets(_recordSheetCheckups, Settings.Default.IsRegiNumMasking).ToList();
                await ExecuteScript(wvRecordSheet, $"setRecordSheets({JsonConvert.SerializeObject(recordSheets)})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 조회 기간은 모든 탭이 함께 씁니다.
        /// </summary>
        public void SetFromToDate(DateTime fromDate, DateTime toDate)
        {
            // Only the date part is kept, so the Reload methods and page inputs work on whole
            // days.
            _fromDate = fromDate.Date;
            _toDate = toDate.Date;

            // The claim edit page is not in this list and does not receive the period.
            foreach (var webView in new[] { wvPrint, wvClaim, wvRecordSheet })
            {
                // Dates go to the pages as yyyy-MM-dd strings.
                webView.CoreWebView2?.ExecuteScriptAsync($"setFromToDate('{_fromDate:yyyy-MM-dd}', '{_toDate:yyyy-MM-dd}')");
            }
        }

        /// <summary>
        /// 현재 조회 기간으로 결과통보서 목록을 다시 조회합니다.
        /// </summary>
        public Task ReloadPrints()
        {
            // Uses the period stored by the last SetFromToDate call or the constructor default.
            return LoadPrints(_fromDate, _toDate);
        }

        /// <summary>
        /// 현재 조회 기간으로 결과기록지 목록을 다시 조회합니다.
        /// </summary>
        public Task ReloadRecordSheet()
        {
            return LoadRecordSheet(_fromDate, _toDate);
        }

        public IEnumerable<Checkup> GetRecordSheetCheckups(int[] checkupIds)
        {
            // Returns a deferred query over the list cached by the last LoadRecordSheet; it is
            // evaluated only when the caller enumerates it.
            return _recordSheetCheckups.Where(x => checkupIds.Contains(x.ID));
        }

        /// <summary>
        /// 청구파일을 청구파일 수정 탭에 엽니다.
        /// </summary>
        public async void OpenClaimFile(string fullFilePathName)
        {
            // Errors from reading or parsing the file are logged and the tab is left unchanged.
            try
            {
                // 파일명, 형식, 양식 점검은 ClaimFileUtil이 하고 문제가 있으면 알린 뒤 null을 돌려줍니다.
                var claimFileInfoForViews = ClaimFileUtil.GetClaimFileInfoForViews(fullFilePathName);
                // A null result means the file was rejected, so nothing is loaded and the previous
                // records stay in place.
                if (claimFileInfoForViews == null)
                {
                    return;
                }

                // The whole file is parsed as one JSON array of records and replaces any
                // previously opened file; content that is not an array throws and is logged.
                _claimFileRecords = JArray.Parse(File.ReadAllText(fullFilePathName, Encoding.UTF8));
                // The edit tab is selected before the page is filled so the user sees the opened
                // file.
                tabMain.SelectedTab = tabClaimEdit;
                // Both arguments are JSON-serialized so quotes and backslashes in the path are
                // escaped inside the script text.
                await ExecuteScript(wvClaimEdit, $"setClaimFile({JsonConvert.SerializeObject(fullFilePathName)}, {JsonConvert.SerializeObject(claimFileInfoForViews)})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 청구파일 수정 탭에서 고친 값을 열린 파일의 레코드에 반영하여 파일 내용(JSON)을 돌려줍니다.
        /// 페이지의 getClaimEdits()는 [{Key: 항목구분, Index: 구분 안의 순번, Item: "ITEMn", Value: 값}]을 돌려줍니다.
        /// </summary>
        public async Task<string> GetClaimResultJson()
        {
            // Needs an initialized claim edit page and records loaded by OpenClaimFile; it has no
            // catch, so any failure reaches the caller.
            var editsJson = await wvClaimEdit.CoreWebView2.ExecuteScriptAsync("getClaimEdits()");
            // ExecuteScriptAsync returns the result as JSON text; a JSON null result deserializes
            // to null and is treated as no edits.
            var edits = JsonConvert.DeserializeObject<List<JObject>>(editsJson) ?? new List<JObject>();

            foreach (var edit in edits)
            {
                // Each edit picks a record by category and position: Key "CancerResult" with Index
                // 1 selects the second record whose ITEM0 equals the cancer result number, and its
                // ITEMn field named by Item is overwritten.
                var categoryNumber = GetJsonCategoryNumber((string)edit["Key"]);
                var record = _claimFileRecords.OfType<JObject>()
                    .Where(x => categoryNumber.Equals(x["ITEM0"]?.ToString()))
                    .ElementAt((int)edit["Index"]);
                // Values are always written as strings, whatever the original JSON type of that
                // field.
                record[(string)edit["Item"]] = (string)edit["Value"];
            }

            // Only the merged text is returned as compact JSON; this method does not write the
            // file.
            return _claimFileRecords.ToString(Formatting.None);
        }

        #endregion

        #region 결과통보서 탭

        /// <summary>
        /// 결과통보서 목록 페이지의 메시지(PrintWebMessage) 처리
        /// </summary>
        private void OnPrintWebMessage(PrintWebMessage message)
        {
            // A single selection uses CheckupId and a multi selection uses CheckupIds; null IDs
            // become an empty array, which ends in the warning below.
            var checkupIds = message.IsMultiSelected ? message.CheckupIds ?? new int[0] : new[] { message.CheckupId };
            var checkups = _printCheckups.Where(x => checkupIds.Contains(x.ID)).ToList();

            // Also covers IDs no longer in _printCheckups after a reload.
            if (checkups.Count == 0)
            {
                FormAlert.Instance.ShowAlert(Messages.NoSelectedCheckup, AlertType.Warning);
                return;
            }

            // An EventId not listed in PrintEvents falls through and does nothing.
            switch (message.EventId)
            {
                case PrintEvents.Print:
                    OpenNotificationForm(checkups, UsageInformationTypes.PrintNotification, Messages.ConfirmNonCompletedCheckupPrint);
                    break;
                case PrintEvents.Pdf:
                    OpenNotificationForm(checkups, UsageInformationTypes.PrintPDF, Messages.ConfirmNonCompletedCheckupCreatePDF);
                    break;
                case PrintEvents.Email:
                    SendEmail(checkups);
                    break;
                case PrintEvents.DirectSent:
                    SetDirectSent(checkups);
                    break;
                case PrintEvents.Avocado:
                    AvocadoPrint(checkups);
                    break;
                case PrintEvents.NoticeDate:
                    // The dialog forms here are shown modeless and receive this form as owner.
                    var formNoticeDate = new FormNoticeDate(checkups, this);
                    formNoticeDate.SetTheme(Settings.Default.IsDarkTheme);
                    formNoticeDate.Show();
                    break;
                case PrintEvents.DoctorInfo:
                    // Only the first selected checkup is passed when several are selected.
                    var formDoctorInfo = new FormDoctorInfo(checkups.First(), this);
                    formDoctorInfo.SetTheme(Settings.Default.IsDarkTheme);
                    formDoctorInfo.Show();
                    break;
                case PrintEvents.Claim:
                    CreateClaimFile(checkups);
                    break;
                case PrintEvents.Excel:
                    // Exports only the selected checkups, masked the same way as the list.
                    ExportExcel(_printWorkflow.GetCheckupPrints(checkups, Settings.Default.IsRegiNumMasking));
                    break;
            }
        }

        /// <summary>
        /// 출력(미리보기) 또는 PDF 저장 폼을 엽니다. 한 명이면 출력할 항목을 고르게 합니다.
        /// </summary>
        private void OpenNotificationForm(List<Checkup> checkups, UsageInformationTypes informationType, string nonCompletedMessage)
        {
            // The confirmation is shown only when at least one checkup has a non-completed status;
            // any answer other than Yes cancels.
            if (checkups.Any(x => x.CheckupStatus.In(CommonObject.NonCompletedStatus)) && MsgBox.Confirm(nonCompletedMessage) != DialogResult.Yes)
            {
                return;
            }

            // A cancelled item selection stops before any form opens.
            if (!SetCheckupPrintItems(checkups, informationType))
            {
                return;
            }

            // The same preparation serves both PDF saving and the print preview; only the form
            // differs.
            if (informationType == UsageInformationTypes.PrintPDF)
            {
                var formNotificationPdf = new FormNotificationPdf(checkups, this);
                formNotificationPdf.SetTheme(Settings.Default.IsDarkTheme);
                formNotificationPdf.Show();
            }
            else
            {
                var formPrintPreview = new FormPrintPreview(checkups, this);
                formPrintPreview.SetTheme(Settings.Default.IsDarkTheme);
                formPrintPreview.Show();
            }
        }

        /// <summary>
        /// 출력 항목을 정합니다. 한 명이면 FormCheckupPrintSelect로 고르고, 여럿이면 검진 항목 전부입니다.
        /// </summary>
        private bool SetCheckupPrintItems(List<Checkup> checkups, UsageInformationTypes informationType)
        {
            // Sets CheckupPrintItems on each checkup. With exactly one checkup the user edits the
            // defaults in FormCheckupPrintSelect, and a non-Yes result returns false before
            // anything is assigned; with several, each gets its defaults from CheckupUtil.
            foreach (var checkup in checkups)
            {
                var printSelects = CheckupUtil.GetCheckupPrintSelects(checkup);
                if (checkups.Count == 1)
                {
                    using (var formCheckupPrintSelect = new FormCheckupPrintSelect(checkup.Patient.Name, printSelects, informationType))
                    {
                        if (formCheckupPrintSelect.ShowDialog(this) != DialogResult.Yes)
                        {
                            return false;
                        }

                        printSelects = formCheckupPrintSelect.SelectedCheckupPrintItems;
                    }
                }

                // Assigned on the checkup objects themselves, which the forms opened afterwards
                // receive.
                checkup.CheckupPrintItems = printSelects;
            }

            return true;
        }

        /// <summary>
        /// 이메일 발송: 시간당, 1일 발송 한도를 확인한 뒤 FormSendEmail로 보냅니다.
        /// </summary>
        private void SendEmail(List<Checkup> checkups)
        {
            // Limits are checked only when an SMTP setting exists and at least one selected
            // checkup has email as its reception type; otherwise the form opens without checks.
            var smtpSetting = _userSettingWorkflow.GetSmtpSetting();
            var smtpCount = checkups.Count(x => x.NoticeReceptionType == NoticeReceptionTypes.Email);

            if (smtpSetting != null && smtpCount > 0)
            {
                // A limit of 0 or less means no limit. If the selection alone exceeds the hourly
                // limit, sending is refused outright: a limit of 50 with 60 selected only warns.
                if (smtpSetting.OneHourLimit > 0 && smtpCount > smtpSetting.OneHourLimit)
                {
                    MsgBox.Warning(string.Format(Messages.SelectedSendEmailExceed, smtpSetting.OneHourLimit));
                    return;
                }

                // Today's sent emails are counted from stored checkups; those sent within the last
                // hour are a subset of them.
                var sentToday = DependencyResolver.Get<Business.Service.Interface.ICheckupService>().GetSentEmailCheckupsExcludeDdocdoc(DateTime.Today).ToList();
                var sentInOneHour = sentToday.Count(x => x.ResultSentByEmailAt >= DateTime.Now.AddHours(-1));

                // Past sends plus the selection may exceed the limit only after confirmation: with
                // a limit of 50, 45 sent in the last hour and 10 selected, 55 > 50 asks the user
                // and any answer but Yes stops.
                if (smtpSetting.OneHourLimit > 0 && sentInOneHour + smtpCount > smtpSetting.OneHourLimit
                    && MsgBox.Confirm(string.Format(Messages.SendEmailExceedInOneHour, smtpSetting.FromAddress, smtpSetting.OneHourLimit)) != DialogResult.Yes)
                {
                    return;
                }

                // The daily check works the same way against all of today's sends.
                if (smtpSetting.OneDayLimit > 0 && sentToday.Count + smtpCount > smtpSetting.OneDayLimit
                    && MsgBox.Confirm(string.Format(Messages.SendEmailExceedInOneDay, smtpSetting.FromAddress, smtpSetting.OneDayLimit)) != DialogResult.Yes)
                {
                    return;
                }
            }

            // Print items are chosen with the PostMail type before the send form opens.
            if (!SetCheckupPrintItems(checkups, UsageInformationTypes.PostMail))
            {
                return;
            }

            var formSendEmail = new FormSendEmail(checkups, this);
            formSendEmail.SetTheme(Settings.Default.IsDarkTheme);
            formSendEmail.Show();
        }

        /// <summary>
        /// 직접 전송: 이메일을 보내지 않고 전송 완료로 처리합니다.
        /// </summary>
        private async void SetDirectSent(List<Checkup> checkups)
        {
            // Each checkup is updated on its own; a failed update is counted but earlier
            // successful updates stay saved.
            var failCount = 0;
            foreach (var checkup in checkups)
            {
                // The checkup is marked as sent without any email going out, stamped with the
                // current time.
                checkup.EmailStatus = EmailStatusType.DirectSent;
                checkup.ResultSentByEmailAt = DateTime.Now;
                checkup.CheckupStatus = CheckupStatusTypes.SentEmail;
                if (!_checkupWorkflow.UpdateCheckup(checkup))
                {
                    failCount++;
                }
            }

            if (failCount > 0)
            {
                MsgBox.Warning(string.Format(Messages.FailDirectSent, failCount));
            }
            else
            {
                FormAlert.Instance.ShowAlert(Messages.SuccessDirectSent, AlertType.Success);
            }

            // The list is reloaded after both success and failure so the page shows stored
            // statuses.
            await ReloadPrints();
        }

        /// <summary>
        /// 아보카도 전용 프린터로 결과통보서를 보냅니다.
        /// </summary>
        private void AvocadoPrint(List<Checkup> checkups)
        {
            // Returns without any message when no auth setting exists or it is turned off.
            var avocadoAuth = _userSettingWorkflow.GetAvocadoAuth();
            if (avocadoAuth == null || !avocadoAuth.IsAvocadoUse)
            {
                return;
            }

            // The printer must appear by exact name among the installed printers.
            if (!System.Drawing.Printing.PrinterSettings.InstalledPrinters.Cast<string>().Contains(Print.AvocadoPrinterName))
            {
                MsgBox.Warning(Messages.Errors.AvocadoPrinterNotInstall);
                return;
            }

            if (MsgBox.Confirm(string.Format(Messages.AvocadoPrint, checkups.Count)) != DialogResult.Yes)
            {
                return;
            }

            foreach (var checkup in checkups)
            {
                // Every default print item is used; no selection dialog is shown here.
                checkup.CheckupPrintItems = CheckupUtil.GetCheckupPrintSelects(checkup);
            }

            // The third argument true sets this FormNotificationPdf apart from the plain PDF save
            // path in OpenNotificationForm.
            var formNotificationPdf = new FormNotificationPdf(checkups, this, true);
            formNotificationPdf.SetTheme(Settings.Default.IsDarkTheme);
            formNotificationPdf.Show();
        }

        #endregion

        #region 청구 탭

        /// <summary>
        /// 선택한 검진의 청구파일을 만듭니다. 청구 버전, 대상, 파일 종류별로 파일 하나씩입니다.
        /// </summary>
        private async void CreateClaimFile(List<Checkup> checkups)
        {
            // Any exception is logged; work finished before it, such as files already written or
            // claims saved, is not undone.
            try
            {
                // More checkups than Numbers.ClaimMaxCount are refused before any conversion.
                if (checkups.Count > Numbers.ClaimMaxCount)
                {
                    MsgBox.Warning(string.Format(Messages.MaxClaimOver, Numbers.ClaimMaxCount, checkups.Count));
                    return;
                }

                if (!ClaimUtil.CheckClaimAvailable(checkups))
                {
                    return;
                }

                // Converted entries that are null or have no contents are dropped, so one file is
                // written per remaining entry.
                var samFileDatas = ClaimUtil.Convert(checkups).Where(x => x?.Contents != null && x.Contents.Any()).ToList();
                if (samFileDatas.Count == 0)
                {
                    MsgBox.Warning(Messages.NoCheckupResult);
                    return;
                }

                foreach (var samFileData in samFileDatas)
                {
                    // The name is computed right before writing so its sequence number skips files
                    // written earlier in this loop.
                    var fileName = GetClaimFileName(samFileData);
                    ClaimFileUtil.MakeJsonFile(Path.Combine(Settings.Default.ClaimFilePath, fileName), samFileData.Contents);

                    // 새 비용 청구 데이터는 Added 상태여야 저장됩니다.
                    var checkupBills = samFileData.CheckupBills.ToList();
                    checkupBills.ForEach(x => x.Status = ModifiedStatus.Added);

                    // One CheckupClaim record is saved per file, holding the file location and the
                    // bills converted with it.
                    _checkupClaimWorkflow.Save(new CheckupClaim
                    {
                        ClaimDate = DateTime.Now,
                        FilePath = Settings.Default.ClaimFilePath,
                        FileName = fileName,
                        CheckupBills = checkupBills,
                        CheckupBillCount = checkupBills.Count,
                        ModifiedDateTime = DateTime.Now,
                        Status = ModifiedStatus.Added
                    });
                }

                // Every selected checkup is marked as having a claim file, including any whose
                // data produced no file; the update result is not checked.
                foreach (var checkup in checkups)
                {
                    checkup.CheckupStatus = CheckupStatusTypes.CreatedClaimFile;
                    _checkupWorkflow.UpdateCheckup(checkup);
                }

                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.CreateClaimFile, string.Empty);
                FormAlert.Instance.ShowAlert(Messages.CreateClaimFileCompleted, AlertType.Success);

                // Both the notice list and the claim list are reloaded so the new status and new
                // claims appear.
                await ReloadPrints();
                await LoadClaims(_fromDate, _toDate);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 청구파일명(29자): 요양기관번호_연도(2)구분(2)대상(T/X)_파일종류(2)파일데이터종류(2)_생성일자(YYMMDD)_순번(2).
        /// 같은 이름이 있으면 순번을 올립니다.
        /// </summary>
        private static string GetClaimFileName(SamFileData samFileData)
        {
            // Two-digit year comes from CheckupYear % 100 padded with :00, so a year ending in 5
            // gives "05"; the claim type, content, data and detail type codes come from lookup
            // tables and the date uses yyMMdd.
            var prefix = $"{Meta.Hospital.ID}_{samFileData.CheckupYear % 100:00}{ClaimFileClaimType}{TypeValue.CheckupContentTypeNames[samFileData.ContentType]}" +
                         $"_{TypeValue.SamFileDataTypeNames[samFileData.CheckupType]}{TypeValue.SamFileDataDetailTypeNames[samFileData.DetailType]}_{DateTime.Now:yyMMdd}_";

            var index = 1;
            // The sequence starts at 01 and rises while a file with that name exists in the claim
            // folder; it is padded to two digits, so values past 99 give three.
            while (File.Exists(Path.Combine(Settings.Default.ClaimFilePath, $"{prefix}{index:00}")))
            {
                index++;
            }

            return $"{prefix}{index:00}";
        }

        /// <summary>
        /// 청구 목록 페이지의 메시지(ClaimWebMessage) 처리
        /// </summary>
        private async void OnClaimWebMessage(ClaimWebMessage message)
        {
            // Selection is resolved like print messages, against the claim list cached by
            // LoadClaims.
            var claimIds = message.IsMultiSelected ? message.ClaimIds ?? new int[0] : new[] { message.ClaimId };
            var checkupClaims = _checkupClaims.Where(x => claimIds.Contains(x.ID)).ToList();

            if (checkupClaims.Count == 0)
            {
                MsgBox.Warning(Messages.NoSelectedClaimFile);
                return;
            }

            switch (message.EventId)
            {
                case ClaimEvents.Complete:
                    // Each claim's completed flag is flipped on its own, so a mixed selection
                    // swaps states rather than setting one value.
                    checkupClaims.ForEach(x => x.IsClaimCompleted = !x.IsClaimCompleted);
                    _checkupClaimWorkflow.ModifyCheckupClaims(checkupClaims);
                    FormAlert.Instance.ShowAlert(string.Format(Messages.ChangeClaimStatusCompleted, checkupClaims.Count), AlertType.Success);
                    break;
                case ClaimEvents.Delete:
                    // Declining returns without reloading the list.
                    if (MsgBox.Confirm(Messages.ConfirmDeleteClaim) != DialogResult.Yes)
                    {
                        return;
                    }

                    _checkupClaimWorkflow.Remove(checkupClaims);
                    FormAlert.Instance.ShowAlert(string.Format(Messages.ClaimFilesDeleted, checkupClaims.Count), AlertType.Success);
                    break;
                case ClaimEvents.Edit:
                    // Only the first selected claim is opened; the return skips the list reload.
                    OpenClaimFile(Path.Combine(checkupClaims.First().FilePath, checkupClaims.First().FileName));
                    return;
                case ClaimEvents.Excel:
                    // Exports only the selected claims, masked as in the list.
                    ExportExcel(_checkupClaimWorkflow.GetClaimTables(checkupClaims, Settings.Default.IsRegiNumMasking));
                    return;
            }

            // Reached after Complete, Delete or an unknown EventId, so the list reflects the
            // change.
            await LoadClaims(_fromDate, _toDate);
        }

        /// <summary>
        /// 청구 항목 구분(ClaimResultType)의 레코드 구분 번호(ITEM0)
        /// </summary>
        private static string GetJsonCategoryNumber(string claimResultType)
        {
            // Compares against the ClaimResultType member names; any other string, including null,
            // falls to the cancer questionnaire number.
            switch (claimResultType)
            {
                case nameof(ClaimResultType.GeneralResult):
                    return ClaimFile.JsonCategoryNumber.GeneralResult;
                case nameof(ClaimResultType.GeneralQuestionnaire):
                    return ClaimFile.JsonCategoryNumber.GeneralQuestionnaire;
                case nameof(ClaimResultType.LifeStyle):
                    return ClaimFile.JsonCategoryNumber.LifeStyle;
                case nameof(ClaimResultType.CancerResult):
                    return ClaimFile.JsonCategoryNumber.CancerResult;
                default:
                    return ClaimFile.JsonCategoryNumber.CancerQuestionnaire;
            }
        }

        #endregion

        #region Private Method


        /// <summary>
        /// 목록을 엑셀 파일(.xls)로 저장합니다.
        /// </summary>
        private static void ExportExcel<T>(IEnumerable<T> rows)
        {
            // Rows become a DataTable first; an empty table warns and no dialog is shown.
            var table = rows.ToDataTable();
            if (table.Rows.Count == 0)
            {
                MsgBox.Warning(Messages.NoExcelSaveList);
                return;
            }

            // The suggested file name is the current time as yyyyMMddHHmmss with .xls.
            using (var saveFileDialog = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls", FileName = $"{DateTime.Now:yyyyMMddHHmmss}.xls" })
            {
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                try
                {
                    // The helper's bool result picks the success or failure message.
                    MsgBox.Inform(ExcelUtil.DataTableToExcel(table, saveFileDialog.FileName) ? Messages.ExcelExportCompleted : Messages.ExcelExportFail);
                }
                catch (IOException ex)
                {
                    LogService.Instance.Error(ex);
                    MsgBox.Warning(Messages.ExcelRunningError);
                }
            }
        }

        private static Task<string> ExecuteScript(WebView2 webView, string script)
        {
            // Before the view's CoreWebView2 exists the script is skipped and an empty string is
            // returned, so the Load methods can run before the pages finish loading.
            return webView.CoreWebView2 == null ? Task.FromResult(string.Empty) : webView.CoreWebView2.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Runs after every navigation of each view, so a page reload gets its bridge, handlers,
        /// options, theme and period again.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                var webView = (WebView2)sender;
                // Makes sure CoreWebView2 exists before it is used below.
                await webView.EnsureCoreWebView2Async();

                if (webView == wvPrint)
                {
                    // The page reaches this form through a host object named "bridge"; each view
                    // gets its own bridge type.
                    webView.CoreWebView2.AddHostObjectToScript("bridge", new PrintBridge(this));
                    // Removing before adding keeps a single subscription when the page navigates
                    // again.
                    webView.CoreWebView2.WebMessageReceived -= wvPrint_WebMessageReceived;
                    webView.CoreWebView2.WebMessageReceived += wvPrint_WebMessageReceived;
                    // Bools are lowercased so the page receives JavaScript literals true and
                    // false.
                    await webView.CoreWebView2.ExecuteScriptAsync($"setPrintOptions({Settings.Default.PrintAddress.ToString().ToLower()}, {Settings.Default.PrintStamp.ToString().ToLower()})");
                }
                else if (webView == wvClaim)
                {
                    webView.CoreWebView2.AddHostObjectToScript("bridge", new ClaimBridge(this));
                    webView.CoreWebView2.WebMessageReceived -= wvClaim_WebMessageReceived;
                    webView.CoreWebView2.WebMessageReceived += wvClaim_WebMessageReceived;
                }
                else if (webView == wvClaimEdit)
                {
                    webView.CoreWebView2.AddHostObjectToScript("bridge", new ClaimEditBridge(this));
                }
                else
                {
                    webView.CoreWebView2.AddHostObjectToScript("bridge", new RecordSheetListBridge(this));
                    await webView.CoreWebView2.ExecuteScriptAsync($"setStampOption({Settings.Default.RecordSheetPrintStamp.ToString().ToLower()})");
                }

                // Theme and period are pushed last, after each page's bridge and options are set.
                await webView.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                await webView.CoreWebView2.ExecuteScriptAsync($"setFromToDate('{_fromDate:yyyy-MM-dd}', '{_toDate:yyyy-MM-dd}')");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void wvPrint_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                // A message that fails to deserialize or handle is logged and dropped.
                OnPrintWebMessage(JsonConvert.DeserializeObject<PrintWebMessage>(e.WebMessageAsJson));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void wvClaim_WebMessageReceived(object sender, CoreWebView2WebMessageReceivedEventArgs e)
        {
            try
            {
                // Handled the same way as print messages, with the claim message type.
                OnClaimWebMessage(JsonConvert.DeserializeObject<ClaimWebMessage>(e.WebMessageAsJson));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Every view is created with the same properties and the shared NavigationCompleted
        /// handler.
        /// </summary>
        private WebView2 CreateWebView(string name)
        {
            var webView = new WebView2
            {
                AllowExternalDrop = true,
                CreationProperties = null,
                DefaultBackgroundColor = Color.White,
                Dock = DockStyle.Fill,
                Name = name,
                ZoomFactor = 1D
            };
            webView.NavigationCompleted += webView_NavigationCompleted;
            return webView;
        }

        /// <summary>
        /// The web views are wrapped in BeginInit and EndInit around adding them to tabs and laying
        /// out the form.
        /// </summary>
        private void InitializeComponent()
        {
            tabMain = new TabControl();
            tabPrint = new TabPage("결과통보서");
            tabClaim = new TabPage("청구");
            tabClaimEdit = new TabPage("청구파일 수정");
            tabRecordSheet = new TabPage("결과기록지");
            wvPrint = CreateWebView("wvPrint");
            wvClaim = CreateWebView("wvClaim");
            wvClaimEdit = CreateWebView("wvClaimEdit");
            wvRecordSheet = CreateWebView("wvRecordSheet");
            tabMain.SuspendLayout();
            SuspendLayout();

            foreach (var webView in new[] { wvPrint, wvClaim, wvClaimEdit, wvRecordSheet })
            {
                ((ISupportInitialize)webView).BeginInit();
            }

            tabPrint.Controls.Add(wvPrint);
            tabClaim.Controls.Add(wvClaim);
            tabClaimEdit.Controls.Add(wvClaimEdit);
            tabRecordSheet.Controls.Add(wvRecordSheet);
            tabMain.Controls.AddRange(new Control[] { tabPrint, tabClaim, tabClaimEdit, tabRecordSheet });
            tabMain.Dock = DockStyle.Fill;
            tabMain.Font = new Font("굴림", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 129);
            tabMain.Name = "tabMain";
            // 
            // FormPrintAndClaim
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1280, 720);
            Controls.Add(tabMain);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormPrintAndClaim";
            Tag = "출력/청구";
            Text = "출력/청구";

            foreach (var webView in new[] { wvPrint, wvClaim, wvClaimEdit, wvRecordSheet })
            {
                ((ISupportInitialize)webView).EndInit();
            }

            tabMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        #region Web Message

        /// <summary>
        /// 결과통보서 목록 페이지가 보내는 PrintWebMessage.EventId
        /// </summary>
        public static class PrintEvents
        {
            /// <summary>
            /// These strings must match what the print page sends exactly; the switch in
            /// OnPrintWebMessage compares them case-sensitively.
            /// </summary>
            public const string Print = "print";
            public const string Pdf = "pdf";
            public const string Email = "email";
            public const string DirectSent = "directSent";
            public const string Avocado = "avocado";
            public const string NoticeDate = "noticeDate";
            public const string DoctorInfo = "doctorInfo";
            public const string Claim = "claim";
            public const string Excel = "excel";
        }

        /// <summary>
        /// 청구 목록 페이지가 보내는 ClaimWebMessage.EventId
        /// </summary>
        public static class ClaimEvents
        {
            /// <summary>
            /// Values must match the claim page exactly; OnClaimWebMessage ignores any other
            /// EventId except for reloading.
            /// </summary>
            public const string Complete = "complete";
            public const string Delete = "delete";
            public const string Edit = "edit";
            public const string Excel = "excel";
        }

        #endregion
    }
}
