using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 수검자 화면: the checkup list page (CheckupListBridge) on the left and the embedded
    /// FormCheckup on the right. FormMain shows it as a child form.
    /// </summary>
    public partial class FormExaminee : Form
    {
        #region ===[ Private 필드 ]===

        private readonly ICheckupWorkflow _checkupWorkflow;

        private readonly FormCheckup _formCheckup;

        /// <summary>
        /// The checkups of the last search, as the list page shows them.
        /// </summary>
        private List<Checkup> _checkups = new List<Checkup>();

        private DateTime _fromDate;

        private DateTime _toDate;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormExaminee()
        {
            InitializeComponent();

            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();

            // 검색 기간: 오늘부터 설정된 일수 전까지
            _toDate = DateTime.Today;
            _fromDate = _toDate.AddDays(-Settings.Default.ExamineeFromTo);

            // 우측 검진 화면
            _formCheckup = new FormCheckup(this) { TopLevel = false, Dock = DockStyle.Fill };
            pnlCheckup.Controls.Add(_formCheckup);
            _formCheckup.Show();

            wvCheckupList.Source = new Uri(Constants.Uris.CheckupListHtml);

            SetTheme(Settings.Default.IsDarkTheme);
        }

        public void SetTheme(bool isDarkMode)
        {
            wvCheckupList.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
            BackColor = wvCheckupList.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            _formCheckup.SetTheme();
        }

        /// <summary>
        /// The page gets its first state (dates, list mode, sort and visible columns) and then the
        /// list of the current period.
        /// </summary>
        private async void wvCheckupList_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvCheckupList.EnsureCoreWebView2Async(null);
                wvCheckupList.CoreWebView2.AddHostObjectToScript("bridge", new CheckupListBridge(this));
                wvCheckupList.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                wvCheckupList.CoreWebView2.ExecuteScriptAsync("init(" + JsonConvert.SerializeObject(new
                {
                    FromDate = _fromDate.ToString("yyyy-MM-dd"),
                    ToDate = _toDate.ToString("yyyy-MM-dd"),
                    Settings.Default.IsListMode,
                    Settings.Default.CheckupListSortClassName,
                    Settings.Default.CheckupListSortIsAsc,
                    Settings.Default.CheckupListColumnVisibilityList
                }) + ")");

                LoadCheckups(_fromDate, _toDate, true);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- 검진 리스트 -->>

        /// <summary>
        /// 검진 리스트 조회: the rows go to the page sorted as last saved.
        /// </summary>
        public async void LoadCheckups(DateTime fromDate, DateTime toDate, bool isDoctorSearch)
        {
            try
            {
                SetFromToDate(fromDate, toDate);
                _checkups = (await _checkupWorkflow.GetCheckupsAsync(_fromDate, _toDate, isDoctorSearch)).ToList();

                var checkupList = ViewUtil.SortCheckupList(_checkups.Select(CheckupFactory.GetCheckupList).ToList(), Settings.Default.CheckupListSortClassName, Settings.Default.CheckupListSortIsAsc);
                wvCheckupList.CoreWebView2?.ExecuteScriptAsync("setCheckupList(" + JsonConvert.SerializeObject(checkupList) + ")");
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }

        /// <summary>
        /// 조회 기간: set on the page, or by the search period setting, which the page then shows.
        /// </summary>
        public void SetFromToDate(DateTime fromDate, DateTime toDate)
        {
            _fromDate = fromDate.Date;
            _toDate = toDate.Date;
            wvCheckupList.CoreWebView2?.ExecuteScriptAsync($"setFromToDate('{_fromDate:yyyy-MM-dd}', '{_toDate:yyyy-MM-dd}')");
        }

        /// <summary>
        /// 검진 선택: unsaved results of the open checkup are saved (Yes, the open checkup stays),
        /// dropped (No) or kept (Cancel) first.
        /// </summary>
        public void SetSelectedCheckup(int checkupId)
        {
            try
            {
                if (_formCheckup.CheckIsUnSaveCheckup())
                {
                    var result = MessageBox.Show(Constants.Messages.ConfirmChangeCheckup, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNoCancel);
                    if (result != DialogResult.No)
                    {
                        if (result == DialogResult.Yes)
                        {
                            _formCheckup.SaveCheckup();
                        }

                        wvCheckupList.CoreWebView2?.ExecuteScriptAsync($"setSelectedCheckup({_formCheckup.GetSelectedExaminee()?.Checkup.ID ?? 0})");
                        return;
                    }
                }

                _formCheckup.LoadCheckup(_checkupWorkflow.GetCheckup(checkupId, true), true);
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }

        /// <summary>
        /// Shows the stored state of a changed checkup in its row; isSelected marks the row as the
        /// open one. A checkup outside the searched period is left out.
        /// </summary>
        public void SetChangedCheckup(Checkup checkup, bool isSelected)
        {
            try
            {
                var index = checkup == null ? -1 : _checkups.FindIndex(x => x.ID == checkup.ID);
                if (index < 0)
                {
                    return;
                }

                _checkups[index] = checkup;
                wvCheckupList.CoreWebView2?.ExecuteScriptAsync("setChangedCheckup(" + JsonConvert.SerializeObject(CheckupFactory.GetCheckupList(checkup)) + ", " + (isSelected ? "true" : "false") + ")");
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }

        public void SetChangedCheckupId(int checkupId, bool isSelected)
        {
            SetChangedCheckup(_checkupWorkflow.GetCheckup(checkupId, true), isSelected);
        }

        #endregion

        #region <<-- 검진 접수 연동 -->>

        /// <summary>
        /// 검진 접수 연동: starts the EMR's checkup reception (the runner with the checkup manager
        /// module) for the checkup, after the unsaved results of the open checkup are saved or
        /// dropped.
        /// </summary>
        public void ShowCheckupReceipt(int checkupId)
        {
            try
            {
                if (_formCheckup.CheckIsUnSaveCheckup())
                {
                    var result = MessageBox.Show(Constants.Messages.ConfirmCheckupReceipt, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNoCancel);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (result == DialogResult.Yes)
                    {
                        _formCheckup.SaveCheckup();
                    }
                }

                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.CheckupReceipt, "");

                { // 파라메터 Log를 남기지 않기위해 중첩 스코프 적용
                    Process.Start(new ProcessStartInfo(Path.Combine(AlromexPathUtil.GetAlromexPath(), Constants.Literals.AlromexRunnerFileName))
                    {
                        Arguments = $"\"{Constants.Literals.CheckupManager}\" \"{Constants.Literals.CheckupManagerModuleId}\" \"{Meta.LoginUser.UserId}\" \"{Meta.LoginUser.Password}\" \"{checkupId}\""
                    });
                }
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                MessageBox.Show(Constants.Messages.Errors.CheckupReceipt);
            }
        }

        #endregion
    }
}
