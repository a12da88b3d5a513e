/*
 * Lets the user correct flagged checkups. The left panel holds two WebView2 pages, the checkup
 * list and the item list of the selected checkup, and the right panel holds an embedded
 * FormCheckup. The form keeps its own list of checkups, matched by ID, and sends the whole sorted
 * list to the list page whenever that list changes. Each page gets a bridge object built on this
 * form after its navigation completes. Scripts sent before a page has its CoreWebView2 are skipped
 * by the null checks, so the checkup list is sent again once that page has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 사전점검 수정: the flagged checkups (InspectionCheckupList page), the flagged items of the
    /// selected one (PreInspectionList page) and the embedded FormCheckup to correct them.
    /// </summary>
    public partial class FormPreInspectionEdit : Form
    {
        #region ===[ Private 필드 ]===

        private readonly ICheckupWorkflow _checkupWorkflow;

        private readonly FormCheckup _formCheckup;

        /// <summary>
        /// Filled with AddRange, so Reload and RemoveCheckupList change this list and not the
        /// caller's; the Checkup objects themselves are shared.
        /// </summary>
        private readonly List<Checkup> _checkups = new List<Checkup>();

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormPreInspectionEdit(List<Checkup> checkups)
        {
            InitializeComponent();

            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            _checkups.AddRange(checkups);

            // A Form must have TopLevel set to false before it can sit inside a panel, and it only
            // becomes visible after Show.
            _formCheckup = new FormCheckup(this) { TopLevel = false, Dock = DockStyle.Fill };
            pnlCheckup.Controls.Add(_formCheckup);
            _formCheckup.Show();

            // Setting Source starts navigation; the NavigationCompleted handlers then register the
            // bridges and set the theme.
            wvInspectionCheckupList.Source = new Uri(Constants.Uris.InspectionCheckupListHtml);
            wvPreInspectionList.Source = new Uri(Constants.Uris.PreInspectionListHtml);

            // At this point neither view has a CoreWebView2, so the two scripts are skipped and
            // only the colours and FormCheckup change; the pages get the theme in their
            // NavigationCompleted handlers.
            SetTheme(Settings.Default.IsDarkTheme);
        }

        /// <summary>
        /// Adds the checkups of a later run; a checkup already listed is replaced.
        /// </summary>
        public void Reload(List<Checkup> checkups)
        {
            foreach (var checkup in checkups)
            {
                // An ID that is already listed keeps its position but gets the newer object, e.g.
                // a checkup flagged again in a second run.
                var index = _checkups.FindIndex(x => x.ID == checkup.ID);
                if (index < 0)
                {
                    _checkups.Add(checkup);
                }
                else
                {
                    _checkups[index] = checkup;
                }
            }

            SetCheckupList();
        }

        public void SetTheme(bool isDarkMode)
        {
            // A single colour is chained into the form and both views.
            BackColor = wvInspectionCheckupList.DefaultBackgroundColor = wvPreInspectionList.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            // The bool is interpolated as "True" or "False" inside quotes, so the page receives a
            // string.
            wvInspectionCheckupList.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
            wvPreInspectionList.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
            _formCheckup.SetTheme();
        }

        private void FormPreInspectionEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only unsaved values trigger the question; answering Yes lets the form close without
            // saving them.
            if (_formCheckup.CheckIsUnSaveCheckup() && MessageBox.Show(Constants.Messages.ConfirmInspectionUnSaveValue, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private async void wvInspectionCheckupList_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // The host object is added after every completed navigation, so a reloaded page
                // gets the bridge again.
                await wvInspectionCheckupList.EnsureCoreWebView2Async(null);
                wvInspectionCheckupList.CoreWebView2.AddHostObjectToScript("bridge", new InspectionCheckupListBridge(this));
                wvInspectionCheckupList.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                // This is the first point where the list can reach the page, because calls made
                // earlier were skipped.
                SetCheckupList();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private async void wvPreInspectionList_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvPreInspectionList.EnsureCoreWebView2Async(null);
                wvPreInspectionList.CoreWebView2.AddHostObjectToScript("bridge", new PreInspectionBridge(this));
                wvPreInspectionList.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- 점검 대상 리스트 -->>

        private void SetCheckupList()
        {
            // Each Checkup is turned into a list row by CheckupFactory, the rows are sorted by
            // ViewUtil, and the JSON array is passed as the argument to setCheckupList.
            var checkupList = ViewUtil.SortCheckupList(_checkups.Select(CheckupFactory.GetCheckupList).ToList());
            wvInspectionCheckupList.CoreWebView2?.ExecuteScriptAsync("setCheckupList(" + JsonConvert.SerializeObject(checkupList) + ")");
        }

        /// <summary>
        /// Loads the checkup into FormCheckup and lists its flagged items, checked again on the
        /// stored results. Unsaved results of the open checkup are handled as in FormExaminee.
        /// </summary>
        public void SetSelectedCheckup(int checkupId)
        {
            // Yes saves the open checkup and Cancel keeps it; both return without loading
            // checkupId, and only No goes on to load the new checkup.
            if (_formCheckup.CheckIsUnSaveCheckup())
            {
                var result = MessageBox.Show(Constants.Messages.ConfirmChangeCheckup, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNoCancel);
                if (result != DialogResult.No)
                {
                    if (result == DialogResult.Yes)
                    {
                        _formCheckup.SaveCheckup();
                    }

                    return;
                }
            }

            var checkup = _checkupWorkflow.GetCheckup(checkupId, true);
            _formCheckup.LoadCheckup(checkup, false);
            // The item count returned here is neither stored nor recorded, unlike in
            // SetChangedCheckup.
            SetPreInspectionList(checkup);
        }

        /// <summary>
        /// After a save the checkup is inspected again and its new count recorded, so the row and
        /// the item list show what is still missing.
        /// </summary>
        public void SetChangedCheckup(Checkup checkup)
        {
            // A checkup that is not in this list is ignored, and nothing is recorded for it.
            var index = _checkups.FindIndex(x => x.ID == checkup.ID);
            if (index < 0)
            {
                return;
            }

            // The rules are run again on the saved data, the item page is updated, and the number
            // of items left becomes the count; e.g. three items still missing gives 3. A row whose
            // count falls to 0 stays in the list.
            checkup.InspectionCount = SetPreInspectionList(checkup);
            _checkupWorkflow.UpdateInspection(checkup);

            _checkups[index] = checkup;
            SetCheckupList();
        }

        /// <summary>
        /// 사전점검 제외: the excluded checkup leaves the list and the editor.
        /// </summary>
        public void RemoveCheckupList(Checkup checkup)
        {
            // Every entry with this ID is removed; the item page then gets an empty array and
            // FormCheckup is cleared, even if another checkup was open.
            _checkups.RemoveAll(x => x.ID == checkup.ID);
            SetCheckupList();

            wvPreInspectionList.CoreWebView2?.ExecuteScriptAsync("setPreInspectionList([])");
            _formCheckup.SetNoCheckup();
        }

        #endregion

        #region <<-- 점검 항목 -->>

        /// <summary>
        /// Sends the flagged items of the checkup to the item page and returns their number.
        /// </summary>
        private int SetPreInspectionList(Checkup checkup)
        {
            // The results are computed again rather than read from the stored ones, so the list
            // shows the current state.
            checkup.PreInspectionResults = PreInspectionUtil.GetPreInspectionResult(checkup).ToList();

            // Only the fields the page uses are sent, with CategoryType as its integer value.
            var items = checkup.PreInspectionResults.Select(x => new
            {
                x.CheckupPreInspection.Code,
                CategoryType = (int)x.CheckupPreInspection.CategoryType,
                x.CheckupPreInspection.CategoryName,
                x.CheckupPreInspection.SubCategoryName,
                x.CheckupPreInspection.Reason,
                x.FocusElementIds
            }).ToList();

            wvPreInspectionList.CoreWebView2?.ExecuteScriptAsync("setPreInspectionList(" + JsonConvert.SerializeObject(items) + ")");
            return items.Count;
        }

        /// <summary>
        /// Opens the result tab of the item's category and marks its fields. Both liver cancer
        /// halves are one category; the tab is the half this checkup has.
        /// </summary>
        public void FocusInspectionElement(PreInspectionType preInspectionType, List<string> focusElementIds)
        {
            // For example, CancerCommon opens "CancerQuestionnaire"; any other type uses its enum
            // name as the page name.
            string pageName;
            switch (preInspectionType)
            {
                case PreInspectionType.CancerCommon:
                    pageName = "CancerQuestionnaire";
                    break;
                case PreInspectionType.LiverCancer:
                    // When no examinee is selected the comparison with true is false, so the
                    // first-half tab is used.
                    var isSecondHalf = _formCheckup.GetSelectedExaminee()?.Checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverCancerSecondHalf) == true;
                    pageName = isSecondHalf ? "LiverCancerSecondHalf" : "LiverCancerFirstHalf";
                    break;
                default:
                    pageName = preInspectionType.ToString();
                    break;
            }

            _formCheckup.GetUcExaminee().FocusInspectionElement(pageName, focusElementIds);
        }

        #endregion
    }
}
