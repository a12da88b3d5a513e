/*
 * Sets or clears the result notification date for a batch of checkups through two WebView2 pages:
 * a list on the left and the selected checkup's dates on the right. Once a page loads, it gets a
 * NoticeDateBridge built on this form as the script object named bridge, along with the theme and
 * its data. SelectCheckupList changes which checkup the right page shows. SetCheckupDate first
 * writes edited exam and judgement dates into that checkup's result JSON, then stamps one notice
 * date on every checkup and calls ReloadPrints on FormPrintAndClaim. Closing asks for confirmation
 * while any stored notice date fails the validity check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 통보일 지정/취소: 왼쪽은 대상 수검자 목록, 오른쪽은 선택한 수검자의 검사일과 판정일, 통보일입니다.
    /// 지정한 통보일은 목록의 수검자 모두에게 기록됩니다(일괄 변경).
    /// </summary>
    public partial class FormNoticeDate : Form
    {
        #region Private Field

        /// <summary>
        /// 결과 항목별 검사일, 판정일의 결과(JSON) 속성명 (CheckupUtil.GetCheckupResultDate와 같은 짝)
        /// </summary>
        private static readonly Dictionary<(CheckupResultCategoryDetailTypes, ColorectalTypes), (string CheckupDate, string JudgementDate)> ResultDateNames =
            new Dictionary<(CheckupResultCategoryDetailTypes, ColorectalTypes), (string, string)>
            {
                { (CheckupResultCategoryDetailTypes.GeneralFirst, ColorectalTypes.Result), ("CheckupDate", "JudgementDate") },
                { (CheckupResultCategoryDetailTypes.GeneralSecond, ColorectalTypes.Result), ("CheckupDate", "JudgementDate") },
                { (CheckupResultCategoryDetailTypes.StomachCancer, ColorectalTypes.Result), ("GastroscopeExamDate", "StomachCancerGsResultDate") },
                { (CheckupResultCategoryDetailTypes.BreastCancer, ColorectalTypes.Result), ("BreastCancerCheckupDate", "BreastCancerJudgementDate") },
                { (CheckupResultCategoryDetailTypes.ColorectalCancer, ColorectalTypes.OccultBlood), ("OccultBloodExamDate", "ColorectalCancerObResultDate") },
                { (CheckupResultCategoryDetailTypes.ColorectalCancer, ColorectalTypes.Colonoscopy), ("ColonoscopyExamDate", "ColorectalCancerCsResultDate") },
                { (CheckupResultCategoryDetailTypes.LiverCancerFirst, ColorectalTypes.Result), ("LiverCancerCheckupDate", "LiverCancerJudgmentDate") },
                { (CheckupResultCategoryDetailTypes.LiverCancerSecond, ColorectalTypes.Result), ("LiverCancerCheckupDate", "LiverCancerJudgmentDate") },
                { (CheckupResultCategoryDetailTypes.CervicalCancer, ColorectalTypes.Result), ("CervicalCancerResultDate", "CervicalCancerJudgementDate") },
            };

        /// <summary>
        /// The whole batch: every entry receives the same notice date in SetCheckupDate, while only
        /// the selected one can have its result dates edited.
        /// </summary>
        private readonly List<Checkup> _checkups;
        private readonly FormPrintAndClaim _formPrintAndClaim;
        private readonly ICheckupWorkflow _checkupWorkflow;
        /// <summary>
        /// Starts as the first checkup and changes only to an ID found in _checkups.
        /// </summary>
        private Checkup _selectedCheckup;

        private WebView2 wvNoticeDateList;
        private WebView2 wvNoticeDate;

        #endregion

        #region 생성자

        public FormNoticeDate(List<Checkup> checkups, FormPrintAndClaim formPrintAndClaim)
        {
            InitializeComponent();

            _checkups = checkups;
            _formPrintAndClaim = formPrintAndClaim;
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            // First() throws on an empty list, so the form must be given at least one checkup.
            _selectedCheckup = checkups.First();

            // Setting Source starts navigation; the bridge, theme and data are pushed in
            // webView_NavigationCompleted once each page has loaded.
            wvNoticeDateList.Source = new Uri(Uris.CheckupNoticeDateListHtml);
            wvNoticeDate.Source = new Uri(Uris.CheckupNoticeDateHtml);
        }

        #endregion

        #region Public Method

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            // The null-conditional skips a page whose CoreWebView2 is not created yet. The bool is
            // interpolated as True or False, giving for example SetTheme('True').
            wvNoticeDateList.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
            wvNoticeDate.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        public void SelectCheckupList(int checkupId)
        {
            // An ID that is not in the batch keeps the previous selection, so the right page is
            // refreshed with the old checkup.
            _selectedCheckup = _checkups.FirstOrDefault(x => x.ID == checkupId) ?? _selectedCheckup;
            wvNoticeDate.CoreWebView2?.ExecuteScriptAsync($"setNoticeDate({JsonConvert.SerializeObject(CheckupNoticeDateFactory.GetBizModel(_selectedCheckup))})");
        }

        /// <summary>
        /// 통보일을 지정합니다(빈 값이면 통보 취소). 고친 검사일, 판정일은 선택한 수검자의 결과에 먼저 저장합니다.
        /// </summary>
        public async void SetCheckupDate(List<DateCheck> dateChecks, string noticeDate)
        {
            try
            {
                var isCancel = string.IsNullOrWhiteSpace(noticeDate);
                if (MsgBox.Confirm(isCancel ? Messages.ConfirmRemoveNoticeDate : string.Format(Messages.ConfirmSetNoticeDate, noticeDate)) != DialogResult.Yes)
                {
                    return;
                }

                // Edited result dates are saved before the notice date, and only for the selected
                // checkup; a null list is treated as empty.
                SaveEditedDates(dateChecks?.Where(x => x.IsEdited).ToList() ?? new List<DateCheck>());

                // A cancel is stored as DateTime.MinValue, the value the closing check treats as
                // no notice date. Any text not in yyyy-MM-dd form throws here, after the edited
                // dates were already saved, and lands in the catch below.
                var resultNotificationDate = isCancel ? DateTime.MinValue : DateTime.ParseExact(noticeDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                foreach (var checkup in _checkups)
                {
                    checkup.ResultNotificationDate = resultNotificationDate;
                    _checkupWorkflow.UpdateCheckup(checkup);
                }

                FormAlert.Instance.ShowAlert(isCancel ? Messages.CancelNoticeDate : Messages.SetNoticeDate, AlertType.Success);
                // Re-sends the selected checkup so the right page shows the newly stored notice
                // date.
                SelectCheckupList(_selectedCheckup.ID);

                if (_formPrintAndClaim != null)
                {
                    await _formPrintAndClaim.ReloadPrints();
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// 고친 검사일, 판정일(yyyy-MM-dd)을 결과(yyyyMMdd)에 저장합니다.
        /// </summary>
        private void SaveEditedDates(List<DateCheck> editedDateChecks)
        {
            // Grouping by category means each result JSON is parsed and saved once, even when the
            // colorectal category has both an occult-blood row and a colonoscopy row.
            foreach (var categoryDateChecks in editedDateChecks.GroupBy(x => x.CategoryDetailType))
            {
                var checkupResult = _selectedCheckup.CheckupResults.FirstOrDefault(x => x.CategoryDetailType == categoryDateChecks.Key);
                if (checkupResult == null)
                {
                    continue;
                }

                var result = JObject.Parse(checkupResult.Results);
                foreach (var dateCheck in categoryDateChecks)
                {
                    // Only the colorectal category is keyed by its subtype; every other category
                    // uses Result, which matches the table. Example: ColorectalCancer with
                    // Colonoscopy maps to ColonoscopyExamDate and ColorectalCancerCsResultDate.
                    var colorectalType = categoryDateChecks.Key == CheckupResultCategoryDetailTypes.ColorectalCancer ? dateCheck.ColorectalType : ColorectalTypes.Result;
                    // Combinations missing from ResultDateNames are skipped without error.
                    if (!ResultDateNames.TryGetValue((categoryDateChecks.Key, colorectalType), out var names))
                    {
                        continue;
                    }

                    // Dashes are stripped, so a yyyy-MM-dd value becomes yyyyMMdd; a null date
                    // sets the property to JSON null.
                    result[names.CheckupDate] = dateCheck.CheckupDate?.Replace("-", string.Empty);
                    result[names.JudgementDate] = dateCheck.JudgementDate?.Replace("-", string.Empty);
                }

                checkupResult.Results = result.ToString(Formatting.None);
                // The last argument is true only when the result's status is already Completed.
                _checkupWorkflow.SaveCheckupResult(_selectedCheckup, categoryDateChecks.Key, checkupResult.Results, checkupResult.ResultStatus == CheckupResultStatusTypes.Completed);
            }
        }

        /// <summary>
        /// 통보일이 검사일이나 판정일보다 빠른 수검자가 있으면 닫기 전에 확인합니다.
        /// </summary>
        private void FormNoticeDate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only for user closes and looks only at checkups that have a notice date. The
            // confirmation appears only when one of them fails
            // CheckupUtil.CheckupNoticeDateValidCheck, and any answer but Yes keeps the form open.
            if (e.CloseReason == CloseReason.UserClosing
                && _checkups.Any(x => x.ResultNotificationDate != DateTime.MinValue && !CheckupUtil.CheckupNoticeDateValidCheck(x))
                && MsgBox.Confirm(Messages.NoticeDateFormClose) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by both web views; the sender decides which data is pushed.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                var webView = (WebView2)sender;
                // The core must exist before the host object can be added and scripts can run.
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new NoticeDateBridge(this));
                await webView.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");

                if (webView == wvNoticeDateList)
                {
                    // Each row model is built with the IsRegiNumMasking setting.
                    var noticeDateList = _checkups.Select(x => CheckupNoticeDateListFactory.GetBizModel(x, Settings.Default.IsRegiNumMasking));
                    await webView.CoreWebView2.ExecuteScriptAsync($"setNoticeDateList({JsonConvert.SerializeObject(noticeDateList)})");
                }
                else
                {
                    SelectCheckupList(_selectedCheckup.ID);
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Docking follows reverse add order, so wvNoticeDate, added first, is docked last and
        /// fills whatever space the left-docked list leaves.
        /// </summary>
        private void InitializeComponent()
        {
            wvNoticeDateList = new WebView2();
            wvNoticeDate = new WebView2();
            ((ISupportInitialize)wvNoticeDateList).BeginInit();
            ((ISupportInitialize)wvNoticeDate).BeginInit();
            SuspendLayout();
            // 
            // wvNoticeDateList
            // 
            wvNoticeDateList.CreationProperties = null;
            wvNoticeDateList.DefaultBackgroundColor = Color.White;
            wvNoticeDateList.Dock = DockStyle.Left;
            wvNoticeDateList.Name = "wvNoticeDateList";
            wvNoticeDateList.Size = new Size(420, 500);
            wvNoticeDateList.ZoomFactor = 1D;
            wvNoticeDateList.NavigationCompleted += webView_NavigationCompleted;
            // 
            // wvNoticeDate
            // 
            wvNoticeDate.CreationProperties = null;
            wvNoticeDate.DefaultBackgroundColor = Color.White;
            wvNoticeDate.Dock = DockStyle.Fill;
            wvNoticeDate.Name = "wvNoticeDate";
            wvNoticeDate.ZoomFactor = 1D;
            wvNoticeDate.NavigationCompleted += webView_NavigationCompleted;
            // 
            // FormNoticeDate
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 500);
            Controls.Add(wvNoticeDate);
            Controls.Add(wvNoticeDateList);
            Name = "FormNoticeDate";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "통보일 지정";
            FormClosing += FormNoticeDate_FormClosing;
            ((ISupportInitialize)wvNoticeDateList).EndInit();
            ((ISupportInitialize)wvNoticeDate).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
