/*
 * Edits the exam dates, judgment dates and doctors of a checkup's result categories on a WebView2
 * page. When navigation completes, the form hands the page a DoctorInfoBridge built on itself,
 * applies the theme, waits for the user list, then sends the doctors and the current info.
 * SaveDoctorInfo receives the full info plus the names of edited properties. It maps each name
 * through ResultNames to a result category and a JSON key, checks every edited doctor, and patches
 * each category's result JSON once. It saves through ICheckupWorkflow, then refreshes the page and
 * any linked print form. Results are changed in place on the Checkup that was passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 의료인 정보: 검진 항목별 검사일, 판정일과 담당 의사를 고칩니다.
    /// </summary>
    public partial class FormDoctorInfo : Form
    {
        #region Private Field

        /// <summary>
        /// CheckupDoctorInfo의 속성이 담긴 결과 항목과 결과(JSON)의 속성명 (CheckupDoctorInfoFactory와 같은 짝)
        /// </summary>
        private static readonly Dictionary<string, (CheckupResultCategoryDetailTypes Category, string ResultName)> ResultNames =
            new Dictionary<string, (CheckupResultCategoryDetailTypes, string)>
            {
                { nameof(CheckupDoctorInfo.GeneralFirstCheckupDate), (CheckupResultCategoryDetailTypes.GeneralFirst, "CheckupDate") },
                { nameof(CheckupDoctorInfo.GeneralFirstJudgementDate), (CheckupResultCategoryDetailTypes.GeneralFirst, "JudgementDate") },
                { nameof(CheckupDoctorInfo.QuestionnaireDoctorUserID), (CheckupResultCategoryDetailTypes.GeneralFirst, "QuestionnaireDoctorUserID") },
                { nameof(CheckupDoctorInfo.DoctorUserID), (CheckupResultCategoryDetailTypes.GeneralFirst, "DoctorUserID") },
                { nameof(CheckupDoctorInfo.GeneralSecondCheckupDate), (CheckupResultCategoryDetailTypes.GeneralSecond, "CheckupDate") },
                { nameof(CheckupDoctorInfo.GeneralSecondJudgementDate), (CheckupResultCategoryDetailTypes.GeneralSecond, "JudgementDate") },
                { nameof(CheckupDoctorInfo.LifeStyleDoctorUserID), (CheckupResultCategoryDetailTypes.GeneralSecond, "DoctorUserID") },
                { nameof(CheckupDoctorInfo.LifeStyleMainDoctorUserID), (CheckupResultCategoryDetailTypes.GeneralSecond, "MainDoctorUserID") },
                { nameof(CheckupDoctorInfo.StomachCancerCheckupDate), (CheckupResultCategoryDetailTypes.StomachCancer, "GastroscopeExamDate") },
                { nameof(CheckupDoctorInfo.StomachCancerJudgementDate), (CheckupResultCategoryDetailTypes.StomachCancer, "StomachCancerGsResultDate") },
                { nameof(CheckupDoctorInfo.StomachCancerExamDoctorUserID), (CheckupResultCategoryDetailTypes.StomachCancer, "StomachCancerExamDoctorUserID") },
                { nameof(CheckupDoctorInfo.StomachCancerPathologyDoctorUserID), (CheckupResultCategoryDetailTypes.StomachCancer, "StomachCancerPathologyDoctorUserID") },
                { nameof(CheckupDoctorInfo.StomachCancerGsDoctorUserID), (CheckupResultCategoryDetailTypes.StomachCancer, "StomachCancerGsDoctorUserID") },
                { nameof(CheckupDoctorInfo.ColorectalCancerBloodExamCheckupDate), (CheckupResultCategoryDetailTypes.ColorectalCancer, "OccultBloodExamDate") },
                { nameof(CheckupDoctorInfo.ColorectalCancerBloodExamJudgementDate), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancerObResultDate") },
                { nameof(CheckupDoctorInfo.ColorectalCancerObDoctorUserID), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancerObDoctorUserID") },
                { nameof(CheckupDoctorInfo.ColorectalCancerCheckupDate), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColonoscopyExamDate") },
                { nameof(CheckupDoctorInfo.ColorectalCancerJudgementDate), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancerCsResultDate") },
                { nameof(CheckupDoctorInfo.ColorectalCancerExamDoctorUserID), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancerExamDoctorUserID") },
                { nameof(CheckupDoctorInfo.ColorectalCancerPathologyDoctorUserID), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancerPathologyDoctorUserID") },
                { nameof(CheckupDoctorInfo.ColorectalCancerCsDoctorUserID), (CheckupResultCategoryDetailTypes.ColorectalCancer, "ColorectalCancerCsDoctorUserID") },
                { nameof(CheckupDoctorInfo.LiverCancerFirstCheckupDate), (CheckupResultCategoryDetailTypes.LiverCancerFirst, "LiverCancerCheckupDate") },
                { nameof(CheckupDoctorInfo.LiverCancerFirstJudgementDate), (CheckupResultCategoryDetailTypes.LiverCancerFirst, "LiverCancerJudgmentDate") },
                { nameof(CheckupDoctorInfo.LiverCancerFirstExamDoctorUserID), (CheckupResultCategoryDetailTypes.LiverCancerFirst, "LiverCancerExamDoctorUserID") },
                { nameof(CheckupDoctorInfo.LiverCancerFirstCheckupDoctorUserID), (CheckupResultCategoryDetailTypes.LiverCancerFirst, "LiverCancerCheckupDoctorUserID") },
                { nameof(CheckupDoctorInfo.LiverCancerSecondCheckupDate), (CheckupResultCategoryDetailTypes.LiverCancerSecond, "LiverCancerCheckupDate") },
                { nameof(CheckupDoctorInfo.LiverCancerSecondJudgementDate), (CheckupResultCategoryDetailTypes.LiverCancerSecond, "LiverCancerJudgmentDate") },
                { nameof(CheckupDoctorInfo.LiverCancerSecondExamDoctorUserID), (CheckupResultCategoryDetailTypes.LiverCancerSecond, "LiverCancerExamDoctorUserID") },
                { nameof(CheckupDoctorInfo.LiverCancerSecondCheckupDoctorUserID), (CheckupResultCategoryDetailTypes.LiverCancerSecond, "LiverCancerCheckupDoctorUserID") },
                { nameof(CheckupDoctorInfo.BreastCancerCheckupDate), (CheckupResultCategoryDetailTypes.BreastCancer, "BreastCancerCheckupDate") },
                { nameof(CheckupDoctorInfo.BreastCancerJudgementDate), (CheckupResultCategoryDetailTypes.BreastCancer, "BreastCancerJudgementDate") },
                { nameof(CheckupDoctorInfo.BreastCancerReadingDoctorUserID), (CheckupResultCategoryDetailTypes.BreastCancer, "BreastCancerReadingDoctorUserID") },
                { nameof(CheckupDoctorInfo.BreastCancerCheckupDoctorUserID), (CheckupResultCategoryDetailTypes.BreastCancer, "BreastCancerCheckupDoctorUserID") },
                { nameof(CheckupDoctorInfo.CervicalCancerCheckupDate), (CheckupResultCategoryDetailTypes.CervicalCancer, "CervicalCancerResultDate") },
                { nameof(CheckupDoctorInfo.CervicalCancerJudgementDate), (CheckupResultCategoryDetailTypes.CervicalCancer, "CervicalCancerJudgementDate") },
                { nameof(CheckupDoctorInfo.CervicalCancerExamDoctorUserID), (CheckupResultCategoryDetailTypes.CervicalCancer, "CervicalCancerExamDoctorUserID") },
                { nameof(CheckupDoctorInfo.CervicalCancerPathologyDoctorUserID), (CheckupResultCategoryDetailTypes.CervicalCancer, "CervicalCancerPathologyDoctorUserID") },
                { nameof(CheckupDoctorInfo.CervicalCancerCheckupDoctorUserID), (CheckupResultCategoryDetailTypes.CervicalCancer, "CervicalCancerCheckupDoctorUserID") },
            };

        /// <summary>
        /// Its CheckupResults are changed directly by SaveDoctorInfo, so the caller's checkup sees
        /// the saved values.
        /// </summary>
        private readonly Checkup _checkup;
        /// <summary>
        /// May be null. Prints are only reloaded when it is set.
        /// </summary>
        private readonly FormPrintAndClaim _formPrintAndClaim;
        private readonly ICheckupWorkflow _checkupWorkflow;

        private WebView2 wvDoctorInfo;

        #endregion

        #region 생성자

        /// <summary>
        /// checkup.Patient must not be null, because the title reads its name.
        /// </summary>
        public FormDoctorInfo(Checkup checkup, FormPrintAndClaim formPrintAndClaim)
        {
            InitializeComponent();

            _checkup = checkup;
            _formPrintAndClaim = formPrintAndClaim;
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();

            Text = $"의료인 정보 - {checkup.Patient.Name}({checkup.PatientNumber})";
            // Setting Source starts navigation. The page's data and bridge are set up only in
            // wvDoctorInfo_NavigationCompleted.
            wvDoctorInfo.Source = new Uri(Uris.CheckupDoctorInfoHtml);
        }

        #endregion

        #region Public Method

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            // Before the browser core exists, CoreWebView2 is null and ?. skips the call. The page
            // then picks up the saved theme on navigation. The flag reaches the script as 'True'
            // or 'False'.
            wvDoctorInfo.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// 고친 항목(CheckupDoctorInfo의 속성명)만 결과에 저장합니다. 의사는 이름과 면허번호가 있어야 합니다.
        /// </summary>
        public async void SaveDoctorInfo(CheckupDoctorInfo checkupDoctorInfo, List<string> editedIds)
        {
            try
            {
                // A null list counts as no edits, and names missing from ResultNames are dropped.
                // Each value is read from CheckupDoctorInfo by reflection. For example,
                // "GeneralFirstCheckupDate" becomes category GeneralFirst with key "CheckupDate".
                var edits = (editedIds ?? new List<string>()).Where(ResultNames.ContainsKey)
                    .Select(x => new { Name = x, Value = (string)typeof(CheckupDoctorInfo).GetProperty(x).GetValue(checkupDoctorInfo), ResultNames[x].Category, ResultNames[x].ResultName })
                    .ToList();

                // All doctor edits are checked before anything is written, so one bad doctor stops
                // the whole save. Doctor edits are the property names ending in "UserID". An empty
                // or unknown id finds no user and gives the first warning.
                foreach (var doctorEdit in edits.Where(x => x.Name.EndsWith("UserID")))
                {
                    var user = Library.Users.FirstOrDefault(x => x.UserId == doctorEdit.Value);
                    if (user == null)
                    {
                        MsgBox.Warning(Messages.NoSelectedUserInfo);
                        return;
                    }

                    if (string.IsNullOrWhiteSpace(user.Name) || string.IsNullOrWhiteSpace(user.LicenseId))
                    {
                        MsgBox.Warning(Messages.NoDocNameOrLicense);
                        return;
                    }
                }

                // Grouping by category parses and saves each result once. Three stomach-cancer
                // edits, for example, lead to a single SaveCheckupResult call.
                foreach (var categoryEdits in edits.GroupBy(x => x.Category))
                {
                    // A category the checkup has no result for is skipped. Its edits are dropped,
                    // and the success alert still shows.
                    var checkupResult = _checkup.CheckupResults.FirstOrDefault(x => x.CategoryDetailType == categoryEdits.Key);
                    if (checkupResult == null)
                    {
                        continue;
                    }

                    // 결과의 날짜는 yyyyMMdd, 화면의 날짜는 yyyy-MM-dd입니다.
                    var result = JObject.Parse(checkupResult.Results);
                    foreach (var edit in categoryEdits)
                    {
                        // Only names ending in "Date" lose their dashes. User ids are stored as
                        // given, and each key is overwritten or added.
                        result[edit.ResultName] = edit.Name.EndsWith("Date") ? edit.Value?.Replace("-", string.Empty) : edit.Value;
                    }

                    // The compact JSON is written back to the in-memory result before it is saved,
                    // so both stay the same.
                    checkupResult.Results = result.ToString(Formatting.None);
                    // Passes whether the result was already Completed, taken from its status
                    // before this save.
                    _checkupWorkflow.SaveCheckupResult(_checkup, categoryEdits.Key, checkupResult.Results, checkupResult.ResultStatus == CheckupResultStatusTypes.Completed);
                }

                FormAlert.Instance.ShowAlert(Messages.SaveCompleted, AlertType.Success);
                // The page is reloaded from a model rebuilt from the updated _checkup, so it shows
                // what was stored rather than what was typed.
                await wvDoctorInfo.CoreWebView2.ExecuteScriptAsync($"setDoctorInfo({JsonConvert.SerializeObject(CheckupDoctorInfoFactory.GetBizModel(_checkup))})");

                if (_formPrintAndClaim != null)
                {
                    // Reloaded after the save so the print form picks up the new dates and
                    // doctors.
                    await _formPrintAndClaim.ReloadPrints();
                }
            }
            catch (Exception ex)
            {
                // Categories saved before the failure stay saved. Only a warning is shown.
                LogService.Instance.Error(ex);
                MsgBox.Warning(Messages.SaveError);
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Runs on every completed navigation. The bridge is added before any script runs so the
        /// page can reach it.
        /// </summary>
        private async void wvDoctorInfo_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvDoctorInfo.EnsureCoreWebView2Async();
                wvDoctorInfo.CoreWebView2.AddHostObjectToScript("bridge", new DoctorInfoBridge(this));
                await wvDoctorInfo.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");

                // Library.Users is only read after this task finishes, so the doctor list is
                // complete.
                await Library.UserTask;
                // Only users flagged as doctors are sent, each with just the id, name and license
                // number.
                var doctors = Library.Users.Where(x => x.IsDoctor).Select(x => new { x.UserId, x.Name, x.LicenseId });
                await wvDoctorInfo.CoreWebView2.ExecuteScriptAsync($"setDoctors({JsonConvert.SerializeObject(doctors)})");
                await wvDoctorInfo.CoreWebView2.ExecuteScriptAsync($"setDoctorInfo({JsonConvert.SerializeObject(CheckupDoctorInfoFactory.GetBizModel(_checkup))})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// The WebView2 fills the whole client area. Its NavigationCompleted handler is attached
        /// here, before the constructor sets Source.
        /// </summary>
        private void InitializeComponent()
        {
            wvDoctorInfo = new WebView2();
            ((ISupportInitialize)wvDoctorInfo).BeginInit();
            SuspendLayout();
            // 
            // wvDoctorInfo
            // 
            wvDoctorInfo.CreationProperties = null;
            wvDoctorInfo.DefaultBackgroundColor = Color.White;
            wvDoctorInfo.Dock = DockStyle.Fill;
            wvDoctorInfo.Name = "wvDoctorInfo";
            wvDoctorInfo.ZoomFactor = 1D;
            wvDoctorInfo.NavigationCompleted += wvDoctorInfo_NavigationCompleted;
            // 
            // FormDoctorInfo
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 600);
            Controls.Add(wvDoctorInfo);
            Name = "FormDoctorInfo";
            StartPosition = FormStartPosition.CenterScreen;
            ((ISupportInitialize)wvDoctorInfo).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
