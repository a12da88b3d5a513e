/*
 * Shows one examinee's checkup as tab buttons over stacked WebView2 pages, each a local HTML form
 * chosen by checkup detail and year. SetCheckup builds the tabs, and NavButtonClick opens one
 * through LoadHtml and CreateWebView. webView_NavigationCompleted then feeds the page its theme,
 * user, init data and values through chained scripts, and SetValueDecideByOtherResult adds values
 * derived from other pages. GetResult and GetUnSavedResults read pages back, and a mark on a
 * button's text tracks unsaved edits. Most methods share _selectedExaminee, _selectedButton and
 * _selectedWebView, so SetCheckup must run first; script continuations return to the UI thread
 * through Invoke.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using Application = System.Windows.Forms.Application;
using GeneralQuestionnaire = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults.GeneralQuestionnaire;
using Regex = System.Text.RegularExpressions.Regex;
using Dic = NorlaDor.Alromex.Checkup2.Common.Dic;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls
{
    public class UcExaminee : UserControl
    {
        /// <summary>
        /// Resolved in the constructor. In this control it is used only to delete a stored
        /// cancer-questionnaire result when SetCheckup drops that tab.
        /// </summary>
        private readonly ICheckupWorkflow _checkupWorkflow;

        /// <summary>
        /// Applies user default values and field order to page models through
        /// GetModelWithDefaultValueAndOrderJson. It is used for fresh editable pages and for
        /// imported lifestyle questionnaires.
        /// </summary>
        private readonly IUserSettingWorkflow _userSettingWorkflow;

        /// <summary>
        /// Supplies vital signs during FetchExamResult. The result is kept on
        /// _selectedExaminee.VitalSign until the next fetch.
        /// </summary>
        private readonly IVitalSignWorkflow _vitalSignWorkflow;

        /// <summary>
        /// Supplies exam values and gastroscope data during FetchExamResult. It also reorganizes
        /// gastroscope opinions before they are sent to the stomach cancer page.
        /// </summary>
        private readonly IAlromexFetchWorkflow _alromexFetchWorkflow;

        /// <summary>
        /// Source of the auto-advice libraries. AutomaticAdvice keeps only the entries whose IsUse
        /// is set.
        /// </summary>
        private readonly ICheckupAdviceWorkflow _checkupAdviceWorkflow;

        /// <summary>
        /// Optional owning form. Every call on it goes through ?., so without it the control still
        /// works but sends no menu or zoom-label updates.
        /// </summary>
        private readonly FormCheckup _formCheckup;

        /// <summary>
        /// A copy of the examinee given to SetCheckup, built field by field, so reassigning its
        /// questionnaire fields here leaves the caller's object untouched. It is null when no
        /// checkup is shown.
        /// </summary>
        private SelectedExaminee _selectedExaminee;

        /// <summary>
        /// When set, pages receive setViewOnly, and fetches and cross-page value updates are
        /// skipped. New pages also start from CheckupUtil.CreateModel without user defaults.
        /// </summary>
        private bool _isViewOnly;

        /// <summary>
        /// Button of the current tab. Its Name is btn plus the page tag, which lets SetCheckup
        /// reopen the same tab after rebuilding the same checkup; FetchExamResult also derives the
        /// page from it.
        /// </summary>
        private Button _selectedButton;

        /// <summary>
        /// Browser of the current tab. Zoom, advice, and script calls made without a page name all
        /// target it. It is null until a tab is loaded.
        /// </summary>
        private WebView2 _selectedWebView;

        /// <summary>
        /// Theme applied to new buttons and browsers. Pages receive it as SetTheme('True') or
        /// SetTheme('False'), the bool's text form.
        /// </summary>
        private bool _isDarkMode;

        /// <summary>
        /// DateTime ticks of the last nav-button click, accepted or rejected, compared in
        /// IsOneClick.
        /// </summary>
        private long _firstTime;

        /// <summary>
        /// One-shot request to run calculateExerciseScore on the lifestyle page. The first
        /// GeneralSecond refresh that sees it runs the script and clears it.
        /// </summary>
        private bool _isCheckupScoringRequired;

        /// <summary>
        /// Element ids to highlight on the next page fill. EmphasisInspectionElement sends them and
        /// resets this to null, so each id is highlighted once.
        /// </summary>
        private List<string> _focusInspectionElementIds;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the tab buttons in page order. That order is what ChangeTab counts and what
        /// SetCheckup searches when it reselects a tab.
        /// </summary>
        private FlowLayoutPanel flpNavbar;

        /// <summary>
        /// Holds one WebView2 per opened tab, named WebView2 plus the tag. The browser in front is
        /// the visible page; the others keep their state while hidden.
        /// </summary>
        private Panel pnlWebView;

        /// <summary>
        /// Full-size overlays: the loading picture shows while a checkup is being built, and the
        /// default picture shows when there is none. Their helpers switch visibility and z-order
        /// together.
        /// </summary>
        private PictureBox picLoading;

        private PictureBox picDefault;

        /// <summary>
        /// Shows each button's Ctrl shortcut on hover.
        /// </summary>
        private ToolTip toolTip;

        public UcExaminee(FormCheckup formCheckup = null)
        {
            InitializeComponent();

            _formCheckup = formCheckup;
            // Each workflow is resolved once here through DependencyResolver and kept for the life
            // of the control; callers don't pass them in.
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();
            _vitalSignWorkflow = DependencyResolver.Get<IVitalSignWorkflow>();
            _alromexFetchWorkflow = DependencyResolver.Get<IAlromexFetchWorkflow>();
            _checkupAdviceWorkflow = DependencyResolver.Get<ICheckupAdviceWorkflow>();
        }

        /// <summary>
        /// Recolours the nav bar and loading image, re-applies the active button's colours, then
        /// tells every created page. Pages whose CoreWebView2 isn't ready yet are skipped by the
        /// ?.; they get the theme in webView_NavigationCompleted instead.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            picLoading.Image = isDarkMode ? Properties.Resources.loading_dark : Properties.Resources.loading_light;

            _isDarkMode = isDarkMode;
            flpNavbar.BackColor = isDarkMode ? Themes.Dark.NavBtnBackColorNormal : Themes.Light.NavBtnBackColorNormal;

            // SetActiveButton repaints every button in the new colours. With no selection, the
            // buttons keep their old colours and only the bar changes.
            if (_selectedButton != null)
            {
                SetActiveButton(_selectedButton);
            }

            // Each created browser is notified, not just the visible one, so hidden tabs match
            // when they're brought forward.
            foreach (var control in pnlWebView.Controls)
            {
                if (control.GetType() == typeof(WebView2))
                {
                    ((WebView2)control).CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
                }
            }
        }

        /// <summary>
        /// Visibility and z-order change together. The overlays share the control's area with the
        /// docked panel and must sit above it to be seen.
        /// </summary>
        private void SetPicLoadingVisible(bool isVisible)
        {
            picLoading.Visible = isVisible;
            if (isVisible) picLoading.BringToFront();
            else picLoading.SendToBack();
        }

        private void SetPicDefaultVisible(bool isVisible)
        {
            picDefault.Visible = isVisible;
            if (isVisible) picDefault.BringToFront();
            else picDefault.SendToBack();
        }

        /// <summary>
        /// Empties the control: it removes the buttons, disposes each browser, forgets the
        /// selection and the highlight ids, and shows the default picture.
        /// </summary>
        public void SetNoCheckup()
        {
            flpNavbar.Controls.Clear();
            // Removing a page does not dispose it: its browser is released here.
            foreach (var webView in pnlWebView.Controls.OfType<WebView2>().ToList())
            {
                webView.Dispose();
            }
            // Disposing a control takes it out of its parent's collection, which is why the loop
            // above walks a ToList copy. Clear then removes whatever remains.
            pnlWebView.Controls.Clear();
            _selectedExaminee = null;
            _selectedButton = null;
            _selectedWebView = null;
            _focusInspectionElementIds = null;

            SetPicLoadingVisible(false);
            SetPicDefaultVisible(true);
        }

        /// <summary>
        /// Steps the current page's zoom by Numbers.ZoomFactorScale. The ZoomFactorChanged handler
        /// then reports the new value to the form's label.
        /// </summary>
        public void ZoomIn()
        {
            _selectedWebView.ZoomFactor += Numbers.ZoomFactorScale;
        }

        public void ZoomOut()
        {
            _selectedWebView.ZoomFactor -= Numbers.ZoomFactorScale;
        }

        /// <summary>
        /// Returns 1, the unzoomed factor, when no page is selected.
        /// </summary>
        public double GetZoomFactor()
        {
            return _selectedWebView?.ZoomFactor ?? 1;
        }

        public Checkup GetCheckup()
        {
            return _selectedExaminee.Checkup;
        }

        /// <summary>
        /// A reload raises NavigationCompleted again, so the page is refilled from its imported,
        /// stored or fresh values, and edits not yet saved in it are replaced.
        /// </summary>
        public void ReloadSelectedWebView()
        {
            _selectedWebView?.Reload();
        }

        /// <summary>
        /// Rebuilds the tabs for a checkup. It picks page names from the detail types, may drop the
        /// cancer questionnaire, adds one button per page and selects a tab. An exception is logged
        /// and leaves the control as far as it got, with the loading picture possibly still
        /// showing.
        /// </summary>
        public void SetCheckup(SelectedExaminee selectedExaminee, bool isViewOnly = false)
        {
            try
            {
                SetPicLoadingVisible(true);
                SetPicDefaultVisible(false);

                // The selection is cleared before the old browsers are disposed below, so nothing
                // reads a disposed page. LoadHtml sets the new one when a tab is clicked.
                _selectedWebView = null;
                // Keeping _selectedButton when the same checkup ID is loaded again lets the
                // matching loop further down reopen that tab by name. A different checkup starts
                // at its first tab.
                if (_selectedExaminee != null && _selectedExaminee.Checkup.ID != selectedExaminee.Checkup.ID)
                {
                    _selectedButton = null;
                }

                _selectedExaminee = new SelectedExaminee
                {
                    Checkup = selectedExaminee.Checkup,
                    VitalSign = selectedExaminee.VitalSign,
                    Exams = selectedExaminee.Exams,
                    Gastroscope = selectedExaminee.Gastroscope,
                    QuestionnaireGeneral = selectedExaminee.QuestionnaireGeneral,
                    QuestionnaireLifeStyle = selectedExaminee.QuestionnaireLifeStyle,
                    QuestionnaireCancer = selectedExaminee.QuestionnaireCancer,
                    OldGeneralQuestionnaire = selectedExaminee.OldGeneralQuestionnaire,
                    OldCancerQuestionnaire = selectedExaminee.OldCancerQuestionnaire
                };
                _isViewOnly = isViewOnly;

                flpNavbar.Controls.Clear();
                // Removing a page does not dispose it: its browser is released here.
                foreach (var webView in pnlWebView.Controls.OfType<WebView2>().ToList())
                {
                    webView.Dispose();
                }
                pnlWebView.Controls.Clear();

                // A checkup whose only detail is None has no pages. The control returns to the
                // default picture with no selection and no buttons.
                if (_selectedExaminee.Checkup.CheckupDetails.Count == 1 && _selectedExaminee.Checkup.CheckupDetails[0] == CheckupDetailTypes.None)
                {
                    _selectedExaminee = null;

                    SetPicLoadingVisible(false);
                    SetPicDefaultVisible(true);

                    return;
                }

                // Each cancer detail adds its questionnaire page before its result page;
                // StomachCancer, for example, gives CancerQuestionnaire then StomachCancer.
                var pageNames = new List<string>();
                foreach (var checkupDetail in _selectedExaminee.Checkup.CheckupDetails)
                {
                    switch (checkupDetail)
                    {
                        case CheckupDetailTypes.General:
                            pageNames.Add("GeneralQuestionnaire");
                            pageNames.Add("GeneralFirst");
                            // Through General, GeneralSecond is added only when the checkup date's
                            // year is 2019 or later and a lifestyle, early psychosis, mental or
                            // cognitive detail is flagged. A 2018 checkup never gets it this way.
                            if (_selectedExaminee.Checkup.Details != null)
                            {
                                if (_selectedExaminee.Checkup.CheckupDate.Year >= 2019)
                                {
                                    if (_selectedExaminee.Checkup.Details.LifeStyleEvaluation ||
                                        _selectedExaminee.Checkup.Details.EarlyPsychosis ||
                                        _selectedExaminee.Checkup.Details.MentalCheckup ||
                                        _selectedExaminee.Checkup.Details.CognitiveImpairment)
                                    {
                                        pageNames.Add("GeneralSecond");
                                    }
                                }
                            }

                            break;
                        // LifeStyle adds the page with no year or detail check, independent of the
                        // General case above.
                        case CheckupDetailTypes.LifeStyle:
                            pageNames.Add("GeneralSecond");
                            break;
                        case CheckupDetailTypes.StomachCancer:
                            pageNames.Add("CancerQuestionnaire");
                            pageNames.Add("StomachCancer");
                            break;
                        case CheckupDetailTypes.BreastCancer:
                            pageNames.Add("CancerQuestionnaire");
                            pageNames.Add("BreastCancer");
                            break;
                        case CheckupDetailTypes.ColorectalCancer:
                            pageNames.Add("CancerQuestionnaire");
                            pageNames.Add("ColorectalCancer");
                            break;
                        case CheckupDetailTypes.LiverCancerFirstHalf:
                            pageNames.Add("CancerQuestionnaire");
                            pageNames.Add("LiverCancerFirstHalf");
                            break;
                        case CheckupDetailTypes.LiverCancerSecondHalf:
                            pageNames.Add("CancerQuestionnaire");
                            pageNames.Add("LiverCancerSecondHalf");
                            break;
                        case CheckupDetailTypes.CervicalCancer:
                            pageNames.Add("CancerQuestionnaire");
                            pageNames.Add("CervicalCancer");
                            break;
                    }
                }

                // Distinct keeps the first occurrence and its order. Stomach plus breast cancer
                // gives CancerQuestionnaire, StomachCancer, BreastCancer, and General plus
                // LifeStyle yields a single GeneralSecond tab.
                pageNames = pageNames.Distinct().ToList();

                // With an unclear occult blood exam type and no other cancer screening that needs
                // it (CheckupViewerUtil.GetPages then leaves it out), a stored cancer-questionnaire
                // result is deleted through the workflow and that tab is not shown. This happens on
                // every load of such a checkup.
                if (_selectedExaminee.Checkup.OccultBloodExamType == CancerSharingTypes.Unclear &&
                    !CheckupViewerUtil.GetPages(_selectedExaminee.Checkup).Contains("CancerQuestionnaire"))
                {
                    var checkupResult =
                        _selectedExaminee.Checkup.CheckupResults.FirstOrDefault(x =>
                            x.CategoryDetailType == CheckupResultCategoryDetailTypes.Cancer);

                    // Only the first stored cancer result is deleted; when none was saved, only
                    // the tab is dropped.
                    if (checkupResult != null)
                    {
                        _checkupWorkflow.DeleteCheckupResult(checkupResult);
                    }

                    // After Distinct there is at most one entry, so Remove takes out the whole
                    // tab.
                    pageNames.Remove("CancerQuestionnaire");
                }

                // index becomes each button's TabIndex, starting at 1. The hover tooltip shows it
                // as the Ctrl shortcut digit, and ChangeTab's offset from Keys.D1 selects the same
                // button.
                var index = 1;
                foreach (var page in pageNames)
                {
                    var tag = page;
                    // The display text depends on the checkup year. The tag string stays the key
                    // for button and browser names.
                    var text = CheckupUtil.GetPageName(tag, _selectedExaminee.Checkup.CheckupYear);

                    // The stored result for this page, or null. It becomes the button's Tag, which
                    // SetActiveButton reads later for the status icon.
                    var checkupResult =
                        _selectedExaminee.Checkup.CheckupResults.FirstOrDefault(x =>
                            x.CategoryDetailType == CheckupUtil.GetCheckupResultCategoryTypes(tag));

                    // The status icon starts from the stored ResultStatus, or BeforeFetch when
                    // nothing is stored. Name is btn plus the page tag; every lookup by page name,
                    // and the Replace("btn", "") calls, rely on it.
                    var button = new Button
                    {
                        Name = "btn" + page,
                        Text = text,
                        BackColor = _isDarkMode ? Themes.Dark.NavBtnBackColorNormal : Themes.Light.NavBtnBackColorNormal,
                        ForeColor = _isDarkMode ? Themes.Dark.NavBtnForeColorNormal : Themes.Light.NavBtnForeColorNormal,
                        Image = ViewUtil.GetBtnStatusImage(checkupResult?.ResultStatus ?? CheckupResultStatusTypes.BeforeFetch, Properties.Settings.Default.IsDarkTheme),
                        ImageAlign = System.Drawing.ContentAlignment.MiddleLeft,
                        TextAlign = System.Drawing.ContentAlignment.MiddleRight,
                        TextImageRelation = TextImageRelation.Overlay,
                        Font = NavBtn.FontNormal,
                        FlatStyle = FlatStyle.Flat,
                        Margin = Padding.Empty,
                        Padding = new Padding(7, 3, 7, 3),
                        Height = NavBtn.Height,
                        Tag = checkupResult,
                        TabIndex = index
                    };
                    
                    // Width is the measured text width plus NavBtn.WidthToleranceImage for the
                    // icon. NavBtn.NarrowLetterWidth is added once for a parenthesis and once for
                    // a space, and SetDirtyMarkAtButton repeats this sum whenever the text
                    // changes.
                    var graphics = button.CreateGraphics();
                    button.Width = (int)graphics.MeasureString(button.Text, button.Font).Width + NavBtn.WidthToleranceImage;
                    if (button.Text.Contains("(")) button.Width += NavBtn.NarrowLetterWidth;
                    if (button.Text.Contains(" ")) button.Width += NavBtn.NarrowLetterWidth;
                    button.FlatAppearance.BorderSize = 0;
                    // Mouse clicks pass through IsOneClick first. Keyboard and programmatic
                    // selection call NavButtonClick directly.
                    button.Click += navButton_Click;
                    button.MouseHover += navButton_MouseHover;
                    flpNavbar.Controls.Add(button);

                    index++;
                }

                // Buttons are collected in panel order, and the first whose Name equals the kept
                // _selectedButton's is clicked. If no name matches, the first tab is opened.
                var isChangedSelectButton = false;
                var list = new List<Button>();
                foreach (var control in flpNavbar.Controls)
                {
                    if (control.GetType() == typeof(Button))
                    {
                        var btn = (Button)control;
                        list.Add(btn);

                        if (_selectedButton != null)
                        {
                            if (btn.Name == _selectedButton.Name)
                            {
                                isChangedSelectButton = true;
                                NavButtonClick(btn);
                                break;
                            }
                        }
                    }
                }

                if (!isChangedSelectButton)
                {
                    NavButtonClick(list[0]);
                }
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Refreshes each button's status icon, fore colour and Tag from a checkup's results,
        /// matching them by the page tag taken from the button Name. The Tag update matters because
        /// SetActiveButton reads the icon state from it on the next tab change.
        /// </summary>
        public void SetSaveStatusAtBtn(Checkup checkup)
        {
            foreach (var control in flpNavbar.Controls)
            {
                if (control.GetType() == typeof(Button))
                {
                    var btn = (Button)control;

                    // Replace strips every "btn" in the name. That recovers the tag because none
                    // of the page names built in SetCheckup contains it.
                    var checkupResult =
                        checkup.CheckupResults.FirstOrDefault(x =>
                            x.CategoryDetailType ==
                            CheckupUtil.GetCheckupResultCategoryTypes(btn.Name.Replace("btn", "")));

                    // Only the fore colour and icon depend on which tab is active. The back colour
                    // set by SetActiveButton is left as it is.
                    var isActive = btn == _selectedButton;

                    btn.ForeColor = _isDarkMode
                        ? (isActive ? Themes.Dark.NavBtnForeColorActivated : Themes.Dark.NavBtnForeColorNormal)
                        : (isActive ? Themes.Light.NavBtnForeColorActivated : Themes.Light.NavBtnForeColorNormal);
                    btn.Image = ViewUtil.GetBtnStatusImage(checkupResult?.ResultStatus ?? CheckupResultStatusTypes.BeforeFetch, Properties.Settings.Default.IsDarkTheme, isActive);

                    btn.Tag = checkupResult;
                }
            }
        }

        /// <summary>
        /// Sends an object as JSON to the current page's setValue and marks the tab dirty, without
        /// checking whether the page changed.
        /// </summary>
        public void SetDefaultValue(object defaultValue)
        {
            _selectedWebView?.CoreWebView2.ExecuteScriptAsync("setValue(" + JsonConvert.SerializeObject(defaultValue) + ")");
            SetDirtyMarkAtButton(_selectedButton);
        }

        /// <summary>
        /// A blank page returns the current browser. Otherwise it returns the browser named
        /// WebView2 plus the page, searched recursively, or null when that tab was never opened.
        /// </summary>
        private WebView2 GetWebView(string page = "")
        {
            if (string.IsNullOrWhiteSpace(page))
            {
                return _selectedWebView;
            }

            // Controls.Find matches by Name, so the result depends on CreateWebView's naming.
            var controls = pnlWebView.Controls.Find("WebView2" + page, true);
            if (controls.Length == 0) return null;

            return controls[0].GetType() == typeof(WebView2) ? (WebView2)controls[0] : null;
        }

        /// <summary>
        /// ExecuteScriptAsync returns the script result JSON-encoded, so a string comes back
        /// wrapped in double quotes. Substring drops the first and last character, so a page value
        /// 50 arrives as "50" and is returned as 50. Escape sequences inside the string are not
        /// decoded. The result is null when no page is selected.
        /// </summary>
        public Task<string> GetValueById(string id)
        {
            return _selectedWebView?.CoreWebView2.ExecuteScriptAsync("getValueById('" + id + "');")
                .ContinueWith(r => r.Result.Substring(1, r.Result.Length - 2));
        }

        /// <summary>
        /// Reads a page's getValue() JSON and deserializes it into the model that matches the
        /// browser's Tag; an unlisted Tag yields null. The model is assigned inside the
        /// continuation, which has finished by the time the await returns. Errors are logged and
        /// give null, the same result as a tab that isn't open.
        /// </summary>
        public async Task<object> GetResult(string page = "")
        {
            try
            {
                // A blank page means the current tab. Otherwise the tab is looked up even when
                // hidden, so other pages' values can be read while they aren't shown.
                var webView = string.IsNullOrWhiteSpace(page) ? _selectedWebView : GetWebView(page);
                if (webView == null) return null;

                object model = null;
                await webView.CoreWebView2.ExecuteScriptAsync("getValue()").ContinueWith((r) =>
                {
                    var json = r.Result;

                    // Both liver halves deserialize the same LiverCancer model and differ only in
                    // IsFirstHalf, which is set after deserialization.
                    switch (webView.Tag.ToString())
                    {
                        case "GeneralQuestionnaire":
                            model = JsonConvert.DeserializeObject<GeneralQuestionnaire>(json);
                            break;
                        case "GeneralFirst":
                            model = JsonConvert.DeserializeObject<Business.Model.CheckupResults.GeneralFirst>(json);
                            break;
                        case "GeneralSecond":
                            model = JsonConvert.DeserializeObject<Business.Model.CheckupResults.GeneralSecond>(json);
                            break;
                        case "CancerQuestionnaire":
                            model = JsonConvert.DeserializeObject<Business.Model.CheckupResults.CancerQuestionnaire>(json);
                            break;
                        case "StomachCancer":
                            model = JsonConvert.DeserializeObject<StomachCancer>(json);
                            break;
                        case "ColorectalCancer":
                            model = JsonConvert.DeserializeObject<ColorectalCancer>(json);
                            break;
                        case "LiverCancerFirstHalf":
                            var liverCancerFirstHalf = JsonConvert.DeserializeObject<LiverCancer>(json);
                            liverCancerFirstHalf.IsFirstHalf = true;
                            model = liverCancerFirstHalf;
                            break;
                        case "LiverCancerSecondHalf":
                            var liverCancerSecondHalf = JsonConvert.DeserializeObject<LiverCancer>(json);
                            liverCancerSecondHalf.IsFirstHalf = false;
                            model = liverCancerSecondHalf;
                            break;
                        case "BreastCancer":
                            model = JsonConvert.DeserializeObject<BreastCancer>(json);
                            break;
                        case "CervicalCancer":
                            model = JsonConvert.DeserializeObject<CervicalCancer>(json);
                            break;
                    }

                });
                return model;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
                return null;
            }
        }

        /// <summary>
        /// Finds the button through the category-to-name dictionary, so each dictionary value must
        /// equal a page tag. Only a button whose text ends in the mark is changed.
        /// </summary>
        public void RemoveDirtyMark(CheckupResultCategoryDetailTypes checkupResultCategoryDetailTypes)
        {
            var control = flpNavbar.Controls.Find("btn" + Dic.TypeValue.CheckupResultCategoryDetailTypeName[checkupResultCategoryDetailTypes], true);
            if (control[0].GetType() == typeof(Button))
            {
                var btn = (Button)control[0];
                if (btn.Text.EndsWith(Symbols.DirtyMark))
                {
                    SetDirtyMarkAtButton(btn, true);
                }
            }
        }

        /// <summary>
        /// Clears the mark from every tab that has one. SetDirtyMarkAtButton recomputes each
        /// changed button's width.
        /// </summary>
        public void RemoveAllDirtyMark()
        {
            foreach (var control in flpNavbar.Controls)
            {
                if (control.GetType() == typeof(Button))
                {
                    var btn = (Button)control;
                    if (btn.Text.EndsWith(Symbols.DirtyMark))
                    {
                        SetDirtyMarkAtButton(btn, true);
                    }
                }
            }
        }

        /// <summary>
        /// Collects every opened page whose current JSON differs from its stored result string;
        /// with ignoreNonChanged it collects every opened page that has a value. Each entry carries
        /// the count of empty required fields. Tabs never opened have no browser and are left out.
        /// Returns null, not an empty list, if anything throws.
        /// </summary>
        public async Task<List<SendResult>> GetUnSavedResults(bool ignoreNonChanged)
        {
            try
            {
                var results = new List<SendResult>();

                foreach (var control in pnlWebView.Controls)
                {
                    if (control.GetType() == typeof(WebView2))
                    {
                        var webView = (WebView2)control;
                        // The browser's Tag is the page tag, used both for the display name and
                        // for the result category.
                        var page = webView.Tag.ToString();
                        var pageName = CheckupUtil.GetPageName(page, _selectedExaminee.Checkup.CheckupYear);

                        var checkupResultCategoryDetailType = CheckupUtil.GetCheckupResultCategoryTypes(page);

                        var checkupResult = _selectedExaminee.Checkup.CheckupResults.FirstOrDefault(x =>
                            x.CategoryDetailType == checkupResultCategoryDetailType);

                        var resultStr = (string)null;

                        // This is a plain string comparison of the page JSON with the stored
                        // Results text, so any difference in key order or formatting counts as a
                        // change.
                        await webView.CoreWebView2.ExecuteScriptAsync("getValue()").ContinueWith(r =>
                        {
                            resultStr = r.Result;
                        });

                        // A blank getValue result skips the page entirely, even with
                        // ignoreNonChanged.
                        if (!string.IsNullOrWhiteSpace(resultStr))
                        {
                            var emptyNecessaryElements = new List<string>();
                            // getNecessaryValueCount returns a JSON list of strings, and only its
                            // length is kept. Two empty required fields, for example, give
                            // UnsavedNecessaryValueCount 2.
                            await webView.CoreWebView2.ExecuteScriptAsync("getNecessaryValueCount()").ContinueWith(r =>
                            {
                                emptyNecessaryElements = JsonConvert.DeserializeObject<List<string>>(r.Result);
                            });

                            // A page with no stored result counts as unsaved whenever it has a
                            // value.
                            if (checkupResult == null)
                            {
                                results.Add(new SendResult
                                {
                                    PageName = pageName,
                                    CheckupResultCategoryDetailType = checkupResultCategoryDetailType,
                                    Result = resultStr,
                                    UnsavedNecessaryValueCount = emptyNecessaryElements.Count
                                });
                            }
                            else if (checkupResult.Results != resultStr || ignoreNonChanged)
                            {
                                results.Add(new SendResult
                                {
                                    PageName = pageName,
                                    CheckupResultCategoryDetailType = checkupResultCategoryDetailType,
                                    Result = resultStr,
                                    UnsavedNecessaryValueCount = emptyNecessaryElements.Count
                                });
                            }
                        }
                    }
                }

                return results;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
                return null;
            }
        }

        /// <summary>
        /// Calls clearValue() on the current tab only. No button mark is changed here.
        /// </summary>
        public void ClearValues()
        {
            _selectedWebView?.ExecuteScriptAsync("clearValue()");
        }

        /// <summary>
        /// The mark at the end of a button's text is the only record of unsaved state kept here. An
        /// empty nav bar means there is nothing to save.
        /// </summary>
        public bool CheckIsUnSavedCheckup()
        {
            if (flpNavbar.Controls.Count <= 0) return false;

            foreach (var control in flpNavbar.Controls)
            {
                if (control.GetType() == typeof(Button) && ((Button)control).Text.EndsWith(Symbols.DirtyMark))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adds or removes the mark at the end of a button's text, then resizes the button with the
        /// same width sum that SetCheckup uses. Adding to a button that already has the mark
        /// returns early, so the mark never doubles. A non-Button control is ignored.
        /// </summary>
        private static void SetDirtyMarkAtButton(Control button, bool isRemove = false)
        {
            try
            {
                if (button.GetType() != typeof(Button)) return;

                var isExistDirty = button.Text.EndsWith(Symbols.DirtyMark);
                if (isExistDirty && isRemove)
                {
                    button.Text = button.Text.Substring(0, button.Text.Length - 2);
                }
                else
                {
                    if (isExistDirty) return;
                    // string.Join puts a single space between the text and the mark.
                    button.Text = string.Join(" ", button.Text, Symbols.DirtyMark);
                }

                // Width is recomputed because the text changed. With the mark added, the joining
                // space also triggers the extra narrow-letter width.
                var graphics = button.CreateGraphics();
                button.Width = (int)graphics.MeasureString(button.Text, button.Font).Width + NavBtn.WidthToleranceImage;
                if (button.Text.Contains("(")) button.Width += NavBtn.NarrowLetterWidth;
                if (button.Text.Contains(" ")) button.Width += NavBtn.NarrowLetterWidth;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Creates a browser for a page, adds it to the panel and starts navigation to its local
        /// HTML file. Filling happens later, in webView_NavigationCompleted. It is neither brought
        /// forward nor selected here; callers do that when needed.
        /// </summary>
        private WebView2 CreateWebView(string tag)
        {
            var file = tag;
            // Both liver halves load one LiverCancer.html. The tag still tells them apart for
            // naming, init and GetResult.
            if (tag == "LiverCancerFirstHalf" || tag == "LiverCancerSecondHalf")
            {
                file = "LiverCancer";
            }

            // The version folder is the one GlobalUtil.GetLatestVersion picks from this tag's HTML
            // versions and the checkup year. The path is StartupPath, then View\Htmls, then that
            // version, then the file name.
            var latestVersion = GlobalUtil.GetLatestVersion(CheckupViewerUtil.GetHtmlVersionArray(tag), _selectedExaminee.Checkup.CheckupYear);
            var htmlPath = $"{Application.StartupPath}\\View\\Htmls\\{latestVersion}\\{file}.html";

            // A missing file throws. LoadHtml and SetModelObjAtPage catch and log it, so that tab
            // then shows no page.
            if (!File.Exists(htmlPath))
            {
                throw new InvalidOperationException($"지원하지 않는 버전입니다.(tag:{tag} / version:{latestVersion})");
            }

            // Name is the key for Controls.Find, and Tag carries the page tag to every handler and
            // reader.
            var webView = new WebView2
            {
                Name = "WebView2" + tag,
                BackColor = _isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2,
                DefaultBackgroundColor = _isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2,
                Dock = DockStyle.Fill,
                Source = new Uri(htmlPath),
                Tag = tag
            };
            // NavigationCompleted fills the page. It runs again after each reload, and
            // ZoomFactorChanged keeps the form's label current.
            webView.NavigationCompleted += webView_NavigationCompleted;
            webView.ZoomFactorChanged += webView_ZoomFactorChanged;

            pnlWebView.Controls.Add(webView);
            return webView;
        }

        /// <summary>
        /// Paints every button as normal with the status icon from its Tag, then paints the given
        /// one as activated and records it as _selectedButton. Each Tag must be a CheckupResult or
        /// null; any other value makes the cast throw, which is logged and leaves the selection
        /// unchanged.
        /// </summary>
        private void SetActiveButton(Button activeButton)
        {
            try
            {
                var pnlNavBtnCollection = flpNavbar.Controls;
                for (var i = 0; i < pnlNavBtnCollection.Count; i++)
                {
                    if (pnlNavBtnCollection[i].GetType() == typeof(Button))
                    {
                        var btn = (Button)pnlNavBtnCollection[i];
                        var checkupResult = (CheckupResult)btn.Tag;

                        btn.BackColor = _isDarkMode ? Themes.Dark.NavBtnBackColorNormal : Themes.Light.NavBtnBackColorNormal;
                        btn.ForeColor = _isDarkMode ? Themes.Dark.NavBtnForeColorNormal : Themes.Light.NavBtnForeColorNormal;
                        btn.Image = ViewUtil.GetBtnStatusImage(checkupResult?.ResultStatus ?? CheckupResultStatusTypes.BeforeFetch, _isDarkMode);
                    }
                }

                var target = (CheckupResult)activeButton.Tag;

                activeButton.BackColor = _isDarkMode ? Themes.Dark.NavBtnBackColorActivated : Themes.Light.NavBtnBackColorActivated;
                activeButton.ForeColor = _isDarkMode ? Themes.Dark.NavBtnForeColorActivated : Themes.Light.NavBtnForeColorActivated;
                activeButton.Image = ViewUtil
                    .GetBtnStatusImage(target?.ResultStatus ?? CheckupResultStatusTypes.BeforeFetch, _isDarkMode, true);

                _selectedButton = activeButton;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Fills a page after it is shown with values derived from other pages: cancer
        /// questionnaire exceptions from checkup year 2025, consultation flags on GeneralFirst, and
        /// obesity, vital info and scores on GeneralSecond. Each step waits for the previous script
        /// or GetResult through ContinueWith, then returns to the UI thread with Invoke before it
        /// touches controls or shows a message box. View-only mode skips all of it.
        /// </summary>
        private void SetValueDecideByOtherResult(WebView2 webView)
        {
            if (_isViewOnly)
            {
                return;
            }

            var selectedPage = webView.Tag.ToString();
            switch (selectedPage)
            {
                case "CancerQuestionnaire":
                    if (_selectedExaminee.Checkup.CheckupYear >= 2025)
                    {
                        webView.CoreWebView2?.ExecuteScriptAsync("setCancerQuestionnaireChxExcepts()");
                    }
                    break;
                case "GeneralFirst":
                    // The live questionnaire page comes first and the stored questionnaire result
                    // second. With neither, GeneralFirst is left unchanged.
                    GetResult("GeneralQuestionnaire").ContinueWith(r1 =>
                    {
                        Invoke((Action)(() =>
                        {
                            var generalQuestionnaire = (GeneralQuestionnaire)r1.Result ?? CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);

                            if (generalQuestionnaire == null) return;

                            GetResult("GeneralFirst").ContinueWith((r2) =>
                            {
                                Invoke((Action)(() =>
                                {
                                    var generalFirst = (Business.Model.CheckupResults.GeneralFirst)r2.Result;

                                    if (generalFirst == null) return;

                                    var useExistResult = false;

                                    // BusinessUtil derives each flag from the questionnaire.
                                    // Problem and medication use Yes and No, while the four
                                    // lifestyle flags use YesNumTwo and NoNumOne.
                                    var consultationProblem = BusinessUtil.IsConsultationProblem(generalQuestionnaire)
                                        ? YesOrNo.Yes
                                        :
                                        YesOrNo.No;

                                    var consultationMedication = BusinessUtil.IsConsultationMedication(generalQuestionnaire)
                                        ? YesOrNo.Yes
                                        :
                                        YesOrNo.No;

                                    var consultationSmoking = BusinessUtil.IsConsultationSmoking(generalQuestionnaire)
                                        ? YesOrNo.YesNumTwo
                                        :
                                        YesOrNo.NoNumOne;

                                    var consultationDrinking =
                                        BusinessUtil.IsConsultationDrinking(_selectedExaminee.Checkup, generalQuestionnaire)
                                            ? YesOrNo.YesNumTwo
                                            :
                                            YesOrNo.NoNumOne;

                                    var consultationActivity = BusinessUtil.IsConsultationActivity(generalQuestionnaire)
                                        ? YesOrNo.YesNumTwo
                                        :
                                        YesOrNo.NoNumOne;

                                    var consultationExercise = BusinessUtil.IsConsultationExercise(generalQuestionnaire)
                                        ? YesOrNo.YesNumTwo
                                        :
                                        YesOrNo.NoNumOne;

                                    // A prompt appears only when a GeneralFirst result is stored
                                    // and the page holds a different non-empty value. Answering No
                                    // keeps the page value for that one field; Yes on any prompt
                                    // makes setValue's second argument true for the whole call.
                                    // For example, a page smoking value of NoNumOne against a
                                    // derived YesNumTwo prompts once, about smoking.
                                    if (_selectedExaminee.Checkup.CheckupResults.Count(x =>
                                        x.CategoryDetailType == CheckupResultCategoryDetailTypes.GeneralFirst) > 0)
                                    {
                                        if (!string.IsNullOrEmpty(generalFirst.ConsultationProblem) && generalFirst.ConsultationProblem != consultationProblem)
                                        {
                                            if (MsgBox.Confirm(string.Format(Messages.ConfirmLoadConsultation, "[과거병력] 진단여부")) == DialogResult.Yes)
                                            {
                                                useExistResult = true;
                                            }
                                            else
                                            {
                                                consultationProblem = generalFirst.ConsultationProblem;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(generalFirst.ConsultationMedication) && generalFirst.ConsultationMedication != consultationMedication)
                                        {
                                            if (MsgBox.Confirm(string.Format(Messages.ConfirmLoadConsultation, "[과거병력] 진단여부")) == DialogResult.Yes)
                                            {
                                                useExistResult = true;
                                            }
                                            else
                                            {
                                                consultationMedication = generalFirst.ConsultationMedication;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(generalFirst.ConsultationSmoking) && generalFirst.ConsultationSmoking != consultationSmoking)
                                        {
                                            if (MsgBox.Confirm(string.Format(Messages.ConfirmLoadConsultation, "[생활습관] 금연필요")) == DialogResult.Yes)
                                            {
                                                useExistResult = true;
                                            }
                                            else
                                            {
                                                consultationSmoking = generalFirst.ConsultationSmoking;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(generalFirst.ConsultationDrinking) && generalFirst.ConsultationDrinking != consultationDrinking)
                                        {
                                            if (MsgBox.Confirm(string.Format(Messages.ConfirmLoadConsultation, "[생활습관] 절주필요")) == DialogResult.Yes)
                                            {
                                                useExistResult = true;
                                            }
                                            else
                                            {
                                                consultationDrinking = generalFirst.ConsultationDrinking;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(generalFirst.ConsultationActivity) && generalFirst.ConsultationActivity != consultationActivity)
                                        {
                                            if (MsgBox.Confirm(string.Format(Messages.ConfirmLoadConsultation, "[생활습관] 신체활동필요")) == DialogResult.Yes)
                                            {
                                                useExistResult = true;
                                            }
                                            else
                                            {
                                                consultationActivity = generalFirst.ConsultationActivity;
                                            }
                                        }

                                        if (!string.IsNullOrEmpty(generalFirst.ConsultationExercise) && generalFirst.ConsultationExercise != consultationExercise)
                                        {
                                            if (MsgBox.Confirm(string.Format(Messages.ConfirmLoadConsultation, "[생활습관] 근력운동필요")) == DialogResult.Yes)
                                            {
                                                useExistResult = true;
                                            }
                                            else
                                            {
                                                consultationExercise = generalFirst.ConsultationExercise;
                                            }
                                        }
                                    }

                                    // An anonymous object with only the six consultation fields,
                                    // so setValue receives just these keys.
                                    var result = new
                                    {
                                        ConsultationProblem = consultationProblem,
                                        ConsultationMedication = consultationMedication,
                                        ConsultationSmoking = consultationSmoking,
                                        ConsultationDrinking = consultationDrinking,
                                        ConsultationActivity = consultationActivity,
                                        ConsultationExercise = consultationExercise
                                    };

                                    webView.CoreWebView2?.ExecuteScriptAsync("setValue(" + JsonConvert.SerializeObject(result) + ", " +
                                                                             (useExistResult
                                                                                 ? "true"
                                                                                 : "false") + ")");
                                }));
                            });
                        }));
                    });
                    break;
                case "GeneralSecond":
                    // Each of the three results prefers the open page and falls back to the stored
                    // result. Unlike the GeneralFirst case, a null questionnaire doesn't stop this
                    // chain.
                    GetResult("GeneralQuestionnaire").ContinueWith(r1 =>
                    {
                        Invoke((Action)(() =>
                        {
                            var generalQuestionnaire = (GeneralQuestionnaire)r1.Result ?? CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);

                            GetResult("GeneralFirst").ContinueWith(r2 =>
                            {
                                Invoke((Action)(() =>
                                {
                                    var generalFirst = (Business.Model.CheckupResults.GeneralFirst)r2.Result ?? CheckupUtil.GetCheckupResult<Business.Model.CheckupResults.GeneralFirst>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);

                                    GetResult("GeneralSecond").ContinueWith(r3 =>
                                    {
                                        Invoke((Action)(() =>
                                        {
                                            var generalSecond = (Business.Model.CheckupResults.GeneralSecond)r3.Result ?? CheckupUtil.GetCheckupResult<Business.Model.CheckupResults.GeneralSecond>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);

                                            var valueChanged = false;
                                            var obesityEvaluation = "";

                                            // The BMI type from the checkup's reference values
                                            // maps to evaluation codes: Normal gives 1, Overweight
                                            // 2, Obesity 3. Any other type, or missing
                                            // GeneralFirst data, gives an empty string, so an
                                            // overweight BMI sends ObesityEvaluation 2.
                                            if (generalFirst != null)
                                            {
                                                switch (ReferenceValueUtil.GetBmiType(_selectedExaminee.Checkup, generalFirst.PhysicalBMI))
                                                {
                                                    case BmiType.Normal:
                                                        obesityEvaluation = "1";
                                                        break;
                                                    case BmiType.Overweight:
                                                        obesityEvaluation = "2";
                                                        break;
                                                    case BmiType.Obesity:
                                                        obesityEvaluation = "3";
                                                        break;
                                                    default:
                                                        obesityEvaluation = "";
                                                        break;
                                                }
                                            }

                                            // The prompt appears only when a GeneralSecond result
                                            // is stored, lifestyle evaluation is on, the page's
                                            // evaluation differs from the computed one, and
                                            // obesity isn't excepted. No keeps the page's value;
                                            // Yes sends valueChanged as true.
                                            if (generalSecond != null)
                                            {
                                                if (_selectedExaminee.Checkup.CheckupResults.Count(x =>
                                                        x.CategoryDetailType == CheckupResultCategoryDetailTypes.GeneralSecond) > 0 &&
                                                    _selectedExaminee.Checkup.Details.LifeStyleEvaluation &&
                                                    generalSecond.ObesityEvaluation != obesityEvaluation &&
                                                    !generalSecond.ExceptObesity)
                                                {
                                                    if (MsgBox.Confirm("건강검진 계측검사가 수정되어 비만 '평가'가 변경되었습니다.\n변경된 내역을 불러오시겠습니까?") == DialogResult.Yes)
                                                    {
                                                        valueChanged = true;
                                                    }
                                                    else
                                                    {
                                                        obesityEvaluation = generalSecond.ObesityEvaluation;
                                                    }
                                                }
                                            }

                                            var generalSecondSetValue = new
                                            {
                                                ObesityEvaluation = obesityEvaluation
                                            };

                                            // Order matters: initGeneralSecond runs before
                                            // setValue, setChxExcepts after the values are in, and
                                            // only then the required-field count, vital info,
                                            // exercise score and highlights.
                                            webView.CoreWebView2?.ExecuteScriptAsync("initGeneralSecond('" + CheckupViewerUtil.GetInitGeneralSecond(_selectedExaminee, generalQuestionnaire) + "')").ContinueWith(r4 =>
                                            {
                                                Invoke((Action)(() =>
                                                {
                                                    webView.CoreWebView2?.ExecuteScriptAsync("setValue(" + JsonConvert.SerializeObject(generalSecondSetValue) + ", " +
                                                                                             (valueChanged
                                                                                                 ? "true"
                                                                                                 : "false") + ")").ContinueWith(r5 =>
                                                    {
                                                        Invoke((Action)(() =>
                                                        {
                                                            webView.CoreWebView2?.ExecuteScriptAsync("setChxExcepts()").ContinueWith(r6 =>
                                                            {
                                                                Invoke((Action)(() =>
                                                                {
                                                                    var checkupResult = _selectedExaminee.Checkup.CheckupResults.FirstOrDefault(x =>
                                                                        x.CategoryDetailType == CheckupUtil.GetCheckupResultCategoryTypes("GeneralSecond"));

                                                                    if (checkupResult != null && checkupResult.ResultStatus == CheckupResultStatusTypes.BeforeComplete)
                                                                    {
                                                                        webView.CoreWebView2?.ExecuteScriptAsync("getNecessaryValueCount()");
                                                                    }

                                                                    // setVitalInfo goes to the current tab and carries
                                                                    // height, weight, BMI and waist from GeneralFirst,
                                                                    // in that order, as bare numeric arguments.
                                                                    if (generalFirst != null)
                                                                    {
                                                                        _selectedWebView.CoreWebView2?.ExecuteScriptAsync("setVitalInfo(" + generalFirst.PhysicalHeight + ", " +
                                                                                                                         generalFirst.PhysicalWeight + ", " +
                                                                                                                         generalFirst.PhysicalBMI + ", " +
                                                                                                                         generalFirst.PhysicalWaist + ")");
                                                                    }

                                                                    // Consumes the one-shot scoring request, so the
                                                                    // exercise score is computed once per request.
                                                                    if (_isCheckupScoringRequired)
                                                                    {
                                                                        webView?.CoreWebView2?.ExecuteScriptAsync("calculateExerciseScore()");
                                                                        _isCheckupScoringRequired = false;
                                                                    }

                                                                    EmphasisInspectionElement();
                                                                }));
                                                            });
                                                        }));
                                                    });
                                                }));
                                            });
                                        }));
                                    });
                                }));
                            });
                        }));
                    });
                    break;
            }

            // GeneralSecond highlights at the end of its own chain. For every other page the
            // highlight is sent now, while the GeneralFirst chain may still be running.
            if (selectedPage != "GeneralSecond")
            {
                EmphasisInspectionElement();
            }
        }

        /// <summary>
        /// Sends fetched values to the current page's setFetchValue and alerts on the numeric
        /// result. A value above zero shows completedAlert as a success, zero or less shows
        /// failAlert as an error, and a non-numeric result shows nothing. A result of 3, for
        /// example, gives the success alert.
        /// </summary>
        private void ExecuteScriptSetFetchValue(object fetchValue, string completedAlert, string failAlert)
        {
            try
            {
                _selectedWebView.CoreWebView2?.ExecuteScriptAsync("setFetchValue(" + JsonConvert.SerializeObject(fetchValue) + ")")
                    .ContinueWith(r =>
                    {
                        Invoke((Action)(() =>
                        {
                            if (!int.TryParse(r.Result, out var n)) return;
                            FormAlert.Instance.ShowAlert(n > 0 ? completedAlert : failAlert,
                                n > 0 ? AlertType.Success : AlertType.Error);
                        }));
                    });
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Turns raw exam codes into the page's hepatitis and urine fields before sending them. The
        /// current GeneralFirst values decide which hepatitis test is read: type 1 the normal code,
        /// 2 the precise code, 3 the nuclear code. The exams JObject is changed in place: raw
        /// hepatitis codes are removed and derived keys are added.
        /// </summary>
        private void SetFetchValuesGeneralFirst(JObject exams)
        {
            try
            {
                GetResult("GeneralFirst").ContinueWith(x =>
                {
                    Invoke((Action)(() =>
                    {
                        // Page values come first and the stored GeneralFirst result second. The
                        // three test-type fields read below come from this object.
                        var generalFirst = (Business.Model.CheckupResults.GeneralFirst)x.Result ?? CheckupUtil.GetCheckupResult<Business.Model.CheckupResults.GeneralFirst>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);

                        var hepatitisBAntigenResult = string.Empty;
                        var hepatitisBAntigenNumeric = string.Empty;

                        switch (generalFirst.HepatitisBTypeAntigenType)
                        {
                            case "1":
                                if (exams.ContainsKey(StandardCodes.HepatitisBAntigenNormal))
                                {
                                    hepatitisBAntigenResult = FetchValueUtil.GetHepatitisTypeNormalResult(exams[StandardCodes.HepatitisBAntigenNormal].ToString());
                                }
                                break;
                            case "2":
                            case "3":
                                {
                                    // The nested conditional yields an empty code only for types
                                    // other than 2 and 3, and those can't reach this case label.
                                    var fetchCode = "2".Equals(generalFirst.HepatitisBTypeAntigenType)
                                        ? StandardCodes.HepatitisBAntigenPrecise
                                        : 
                                        "3".Equals(generalFirst.HepatitisBTypeAntigenType) ? StandardCodes.HepatitisBAntigenNuclear : string.Empty;

                                    if (exams.ContainsKey(fetchCode))
                                    {
                                        hepatitisBAntigenResult = FetchValueUtil.GetHepatitisTypeResult(exams[fetchCode].ToString(),
                                            generalFirst.HepatitisBTypeAntigenStandard, out hepatitisBAntigenNumeric);
                                    }
                                    break;
                                }
                        }

                        // All three raw codes are removed whichever type was read, so the page
                        // receives only AntigenResult and AntigenNumeric for this test. Both are
                        // empty strings when nothing matched.
                        exams.Remove(StandardCodes.HepatitisBAntigenNormal);
                        exams.Remove(StandardCodes.HepatitisBAntigenPrecise);
                        exams.Remove(StandardCodes.HepatitisBAntigenNuclear);

                        exams.Add("AntigenResult", hepatitisBAntigenResult);
                        exams.Add("AntigenNumeric", hepatitisBAntigenNumeric);

                        var hepatitisBAntibodyResult = string.Empty;
                        var hepatitisBAntibodyNumeric = string.Empty;

                        switch (generalFirst.HepatitisBTypeAntibodyType)
                        {
                            case "1":
                                if (exams.ContainsKey(StandardCodes.HepatitisBAntibodyNormal))
                                {
                                    hepatitisBAntibodyResult = FetchValueUtil.GetHepatitisTypeNormalResult(exams[StandardCodes.HepatitisBAntibodyNormal].ToString());
                                }
                                break;
                            case "2":
                            case "3":
                                {
                                    var fetchCode = "2".Equals(generalFirst.HepatitisBTypeAntibodyType)
                                        ? StandardCodes.HepatitisBAntibodyPrecise
                                        : "3".Equals(generalFirst.HepatitisBTypeAntibodyType) ? StandardCodes.HepatitisBAntibodyNuclear : string.Empty;

                                    if (exams.ContainsKey(fetchCode))
                                    {
                                        hepatitisBAntibodyResult = FetchValueUtil.GetHepatitisTypeResult(exams[fetchCode].ToString(),
                                            generalFirst.HepatitisBTypeAntibodyStandard, out hepatitisBAntibodyNumeric);
                                    }
                                    break;
                                }
                        }

                        exams.Remove(StandardCodes.HepatitisBAntibodyNormal);
                        exams.Remove(StandardCodes.HepatitisBAntibodyPrecise);
                        exams.Remove(StandardCodes.HepatitisBAntibodyNuclear);

                        exams.Add("AntibodyResult", hepatitisBAntibodyResult);
                        exams.Add("AntibodyNumeric", hepatitisBAntibodyNumeric);

                        var hepatitisCAntibodyResult = string.Empty;
                        var hepatitisCAntibodyNumeric = string.Empty;

                        switch (generalFirst.HepatitisCTypeAntibodyType)
                        {
                            case "1":
                                if (exams.ContainsKey(StandardCodes.HepatitisCAntibodyNormal))
                                {
                                    hepatitisCAntibodyResult = FetchValueUtil.GetHepatitisTypeNormalResult(exams[StandardCodes.HepatitisCAntibodyNormal].ToString());
                                }
                                break;
                            case "2":
                            case "3":
                                {
                                    var fetchCode = "2".Equals(generalFirst.HepatitisCTypeAntibodyType)
                                        ? StandardCodes.HepatitisCAntibodyPrecise
                                        : "3".Equals(generalFirst.HepatitisCTypeAntibodyType) ? StandardCodes.HepatitisCAntibodyNuclear : string.Empty;

                                    if (exams.ContainsKey(fetchCode))
                                    {
                                        hepatitisCAntibodyResult = FetchValueUtil.GetHepatitisTypeResult(exams[fetchCode].ToString(),
                                            generalFirst.HepatitisCTypeAntibodyStandard, out hepatitisCAntibodyNumeric);

                                        // Only the hepatitis C numeric value is rounded to three
                                        // decimals. 0.12345 becomes 0.123, parsed and written with
                                        // the current culture.
                                        if (double.TryParse(hepatitisCAntibodyNumeric, out double d))
                                        {
                                            try
                                            {
                                                hepatitisCAntibodyNumeric = Math.Round(d, 3)
                                                    .ToString(CultureInfo.CurrentCulture);
                                            }
                                            catch (Exception exception)
                                            {
                                                LogService.Instance.Error(exception);
                                            }
                                        }
                                    }
                                    break;
                                }
                        }

                        exams.Remove(StandardCodes.HepatitisCAntibodyNormal);
                        exams.Remove(StandardCodes.HepatitisCAntibodyPrecise);
                        exams.Remove(StandardCodes.HepatitisCAntibodyNuclear);

                        exams.Add("HepatitisCAntibodyNumeric", hepatitisCAntibodyNumeric);
                        exams.Add("HepatitisCAntibodyResult", hepatitisCAntibodyResult);

                        // After trimming, the Uroscopy text maps to codes: - gives 1, +/- gives 2,
                        // + or 1+ or +1 gives 3, and so on up to ++++ or 4+ or +4, which gives 6.
                        // A value of 2+, for example, becomes 4. Unlisted text is replaced by an
                        // empty string rather than left raw.
                        if (exams.ContainsKey(StandardCodes.Uroscopy))
                        {
                            var value = exams[StandardCodes.Uroscopy].ToString().Trim();
                            var result = string.Empty;

                            if ("-".Equals(value))
                            {
                                result = "1";
                            }
                            else if ("+/-".Equals(value))
                            {
                                result = "2";
                            }
                            else if (StringHelper.InEquals(value, "+", "1+", "+1"))
                            {
                                result = "3";
                            }
                            else if (StringHelper.InEquals(value, "++", "2+", "+2"))
                            {
                                result = "4";
                            }
                            else if (StringHelper.InEquals(value, "+++", "3+", "+3"))
                            {
                                result = "5";
                            }
                            else if (StringHelper.InEquals(value, "++++", "4+", "+4"))
                            {
                                result = "6";
                            }

                            exams[StandardCodes.Uroscopy] = result;
                        }

                        // One alert reports the exam values. Vital signs get their own alert from
                        // the separate call in FetchExamResult.
                        ExecuteScriptSetFetchValue(exams, Messages.FetchValueCompleted, Messages.NoFetchValues);
                    }));
                });
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Null data shows the no-gastroscope error. Otherwise reflection finds the first property
        /// of type TumEndoscopy, the fetch workflow reorganizes its opinions, and the result is
        /// sent. Later TumEndoscopy properties are ignored, and with none nothing is sent or shown.
        /// </summary>
        private void SetFetchValuesGastroscope(Gastroscope gastroscope)
        {
            if (gastroscope == null)
            {
                FormAlert.Instance.ShowAlert(Messages.NoFetchGastroscope, AlertType.Error);
                return;
            }

            foreach (var propertyInfo in gastroscope.GetType().GetProperties())
            {
                if (propertyInfo.PropertyType == typeof(TumEndoscopy))
                {
                    var tumEndoscopy = _alromexFetchWorkflow.OrganizeGastroscopeOpinions((TumEndoscopy)propertyInfo.GetValue(gastroscope));
                    ExecuteScriptSetFetchValue(tumEndoscopy, Messages.FetchGastroscopeCompleted, Messages.NoFetchGastroscope);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds method, result and value for the colorectal page from the occult blood codes. A
        /// qualitative code sets the method to Qualitative and the result from its literal. A
        /// quantitative code, new code before old, overrides both, extracts the number and, when it
        /// has no literal, judges against the page's OccultBloodStandard. As an async void method,
        /// its errors are only logged here.
        /// </summary>
        private async void SetFetchValueOccultBloodExam(JObject exams)
        {
            try
            {
                var occultBloodExamMethod = string.Empty;
                var occultBloodExamResult = string.Empty;
                var occultBloodValue = string.Empty;

                if (exams.ContainsKey(StandardCodes.OccultBloodExam))
                {
                    var value = exams[StandardCodes.OccultBloodExam].ToString();

                    occultBloodExamMethod = OccultBlood.ExamMethod.Qualitative;

                    if (FetchValueUtil.IsNegativeLiteralInclude(value))
                    {
                        occultBloodExamResult = OccultBlood.ExamResult.Negative;
                    }

                    // Positive is checked second, so text that passes both literal tests ends as
                    // Positive.
                    if (FetchValueUtil.IsPositiveLiteralInclude(value))
                    {
                        occultBloodExamResult = OccultBlood.ExamResult.Positive;
                    }
                }

                var quantitativeValue = exams.ContainsKey(StandardCodes.OccultBloodExamQuantitative)
                    ? exams[StandardCodes.OccultBloodExamQuantitative].ToString()
                    : exams.ContainsKey(StandardCodes.OccultBloodExamQuantitativeOld)
                        ? exams[StandardCodes.OccultBloodExamQuantitativeOld].ToString()
                        : string.Empty;

                // Quantitative data replaces the qualitative method and result entirely, even when
                // the qualitative code was also present.
                if (!string.IsNullOrEmpty(quantitativeValue))
                {
                    occultBloodExamResult = string.Empty;
                    occultBloodExamMethod = OccultBlood.ExamMethod.Quantitative;

                    if (FetchValueUtil.IsNegativeLiteralInclude(quantitativeValue))
                    {
                        occultBloodExamResult = OccultBlood.ExamResult.Negative;
                    }

                    if (FetchValueUtil.IsPositiveLiteralInclude(quantitativeValue))
                    {
                        occultBloodExamResult = OccultBlood.ExamResult.Positive;
                    }

                    // The pattern takes the first run of digits with an optional dot, so 75.5
                    // ng/mL gives 75.5 and <50 gives 50.
                    var reg = new Regex("[0-9]*\\.*[0-9]+");
                    occultBloodValue = reg.Match(quantitativeValue).Value;

                    // A bare 0 is sent as 0.0.
                    if ("0".Equals(occultBloodValue))
                    {
                        occultBloodValue = "0.0";
                    }

                    // Without a literal, the standard read from the current page is compared with
                    // the measured value: a standard above the value gives Negative, otherwise
                    // Positive. With a standard of 100, 120 is Positive and 80 is Negative. If
                    // either number fails to parse, the result stays empty.
                    if (string.IsNullOrWhiteSpace(occultBloodExamResult))
                    {
                        if (float.TryParse(await GetValueById("OccultBloodStandard"), out var standard) && float.TryParse(occultBloodValue, out var measurements))
                        {
                            if (standard > measurements)
                            {
                                occultBloodExamResult = OccultBlood.ExamResult.Negative;
                            }
                            else if (standard <= measurements)
                            {
                                occultBloodExamResult = OccultBlood.ExamResult.Positive;
                            }
                        }
                    }
                }

                var fetchValue = new
                {
                    OccultBloodExamMethod = occultBloodExamMethod,
                    OccultBloodExamResult = occultBloodExamResult,
                    OccultBloodValue = occultBloodValue
                };

                ExecuteScriptSetFetchValue(fetchValue, Messages.FetchOccultBloodCompleted, Messages.NoFetchOccultBlood);
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Pushes a questionnaire model into a page and marks its tab dirty. It returns false when
        /// the model is null, when the checkup has no tab for the page, or on error. An unopened
        /// tab gets a browser now and fills itself in webView_NavigationCompleted from the
        /// _selectedExaminee fields the callers set; an open page is initialized again and given
        /// the model directly.
        /// </summary>
        private bool SetModelObjAtPage(string page, object modelObj)
        {
            try
            {
                if (modelObj == null) return false;

                // The tab must exist in the nav bar, so a questionnaire for a page this checkup
                // lacks is refused before any browser is touched.
                var isExistPage = false;
                for (var i = 0; i < flpNavbar.Controls.Count; i++)
                {
                    if (flpNavbar.Controls[i].GetType() == typeof(Button))
                    {
                        var btn = (Button)flpNavbar.Controls[i];
                        if (("btn" + page).Equals(btn.Name))
                        {
                            SetDirtyMarkAtButton(btn);
                            isExistPage = true;
                            break;
                        }
                    }
                }

                if (!isExistPage) return false;

                var controls = pnlWebView.Controls.Find("WebView2" + page, true);
                var webView = controls.Length != 0 ? (WebView2)controls[0] : null;

                if (webView == null)
                {
                    // The browser is only created, not selected: the current tab stays put, and
                    // the new page fills itself when its navigation completes.
                    CreateWebView(page);
                }
                else
                {
                    // init plus the page name runs first, and setValue follows only after it
                    // completes.
                    webView.CoreWebView2?.ExecuteScriptAsync("init" + page + "('" + CheckupViewerUtil.GetInitJsonStr(_selectedExaminee, page) + "')").ContinueWith(r =>
                    {
                        Invoke((Action)(() =>
                        {
                            webView.CoreWebView2?.ExecuteScriptAsync("setValue(" + JsonConvert.SerializeObject(modelObj) +
                                                                     ")").ContinueWith(r2 =>
                            {
                                Invoke((Action)(() =>
                                {
                                    // The lifestyle page gets the same follow-up as an imported
                                    // load: a nutrition prescription with lifestyle evaluation, a
                                    // score calculation with lifestyle, mental or early psychosis
                                    // details, and the one-shot exercise score.
                                    if ("GeneralSecond" == page)
                                    {
                                        var details = _selectedExaminee.Checkup.Details;

                                        if (details.LifeStyleEvaluation)
                                        {
                                            webView.CoreWebView2
                                                ?.ExecuteScriptAsync("nutritionAutoPrescription()");
                                        }

                                        if (details.LifeStyleEvaluation || details.MentalCheckup ||
                                            details.EarlyPsychosis)
                                        {
                                            webView.CoreWebView2
                                                ?.ExecuteScriptAsync("calculateScore()");
                                        }

                                        if (_isCheckupScoringRequired)
                                        {
                                            webView.CoreWebView2
                                                ?.ExecuteScriptAsync("calculateExerciseScore()");

                                            _isCheckupScoringRequired = false;
                                        }
                                    }
                                }));
                            });
                        }));
                    });
                }

                return true;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
                return false;
            }
        }

        /// <summary>
        /// Drops the computed score and evaluation keys from an imported lifestyle questionnaire,
        /// so the kept copy carries no imported scores. The lifestyle page runs calculateScore and
        /// the related scripts after its values are set.
        /// </summary>
        private static object RemoveLifeStyleScore(object questionnaireLifeStyle)
        {
            return GlobalUtil.RemoveKey(questionnaireLifeStyle, new List<string>
            {
                "SmokingScore",
                "SmokingNicotine",
                "DrinkingScore",
                "DrinkingEvaluation",
                "ExerciseScore",
                "NutritionScore",
                "NutritionEvaluation",
                "MentalScore",
                "MentalPHQ9",
                "MentalKDSQCScore",
                "MentalKDSQC",
                "EarlyPsychosisFrequencyScore",
                "EarlyPsychosisPainScore",
                "EarlyPsychosisEvaluation",
                "EarlyPsychosisGuide"
            });
        }

        /// <summary>
        /// Imports several questionnaires at once. Each is pushed into its page and, on success,
        /// replaces the matching _selectedExaminee copy, which webView_NavigationCompleted prefers
        /// over stored results. The alert lists the display names of the pages that took a value,
        /// and it appears even when none did.
        /// </summary>
        public void SetCheckupQuestionnaire(List<SetQuestionnaire> setQuestionnaires, bool isCheckupScoringRequired = false)
        {
            try
            {
                var pageNames = new List<string>();

                // Set before any page is touched, so a GeneralSecond page filled in this call runs
                // the exercise score.
                _isCheckupScoringRequired = isCheckupScoringRequired;

                foreach (var setQuestionnaire in setQuestionnaires)
                {
                    if (SetModelObjAtPage(setQuestionnaire.PageName, setQuestionnaire.Questionnaire))
                    {
                        pageNames.Add(CheckupUtil.GetPageName(setQuestionnaire.PageName, _selectedExaminee.Checkup.CheckupYear));

                        switch (setQuestionnaire.PageName)
                        {
                            case "GeneralQuestionnaire":
                                // The old-format copy is cleared, so the new questionnaire is the
                                // only source left for this page.
                                _selectedExaminee.OldGeneralQuestionnaire = null;
                                _selectedExaminee.QuestionnaireGeneral = setQuestionnaire.Questionnaire;
                                break;
                            case "GeneralSecond":
                                // Goes through the GeneralSecond model to apply user defaults and
                                // field order, then applies the default date and user, then strips
                                // the scores.
                                var modelText = JsonConvert.SerializeObject(setQuestionnaire.Questionnaire);
                                var model = _userSettingWorkflow.GetModelWithDefaultValueAndOrderJson(JsonConvert.DeserializeObject<Business.Model.CheckupResults.GeneralSecond>(modelText),
                                    _selectedExaminee.Checkup);

                                _selectedExaminee.QuestionnaireLifeStyle = CheckupUtil.SetDefaultDateAndUser(_selectedExaminee.Checkup, setQuestionnaire.PageName, JsonConvert.SerializeObject(model), _isViewOnly);
                                _selectedExaminee.QuestionnaireLifeStyle = RemoveLifeStyleScore(_selectedExaminee.QuestionnaireLifeStyle);
                                break;
                            case "CancerQuestionnaire":
                                _selectedExaminee.OldCancerQuestionnaire = null;
                                _selectedExaminee.QuestionnaireCancer = setQuestionnaire.Questionnaire;
                                break;
                        }
                    }
                }

                FormAlert.Instance.ShowAlert(string.Format(Messages.FetchQuestionnaire, string.Join(", ", pageNames)));
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Applies one questionnaire model, chosen by result category, to its page and its stored
        /// copy. Other categories, and calls with no current page, do nothing. The success alert
        /// names the page only when the push succeeded.
        /// </summary>
        public void SetDdocdocModel(object ddocdocModel, CheckupResultCategoryDetailTypes checkupResultCategoryDetailTypes, bool? isCheckupScoringRequired = null)
        {
            try
            {
                if (_selectedWebView == null) return;

                if (isCheckupScoringRequired.HasValue) _isCheckupScoringRequired = true;

                string page;
                object questionnaire;

                switch (checkupResultCategoryDetailTypes)
                {
                    case CheckupResultCategoryDetailTypes.General:
                        _selectedExaminee.OldGeneralQuestionnaire = null;
                        _selectedExaminee.QuestionnaireGeneral = ddocdocModel;
                        page = "GeneralQuestionnaire";
                        questionnaire = _selectedExaminee.QuestionnaireGeneral;
                        break;
                    case CheckupResultCategoryDetailTypes.GeneralSecond:
                        // The lifestyle model passes through user defaults and ordering only.
                        // Unlike SetCheckupQuestionnaire, there is no date, user or score-removal
                        // step here.
                        _selectedExaminee.QuestionnaireLifeStyle = _userSettingWorkflow.GetModelWithDefaultValueAndOrderJson(ddocdocModel, _selectedExaminee.Checkup);
                        page = "GeneralSecond";
                        questionnaire = _selectedExaminee.QuestionnaireLifeStyle;
                        break;
                    case CheckupResultCategoryDetailTypes.Cancer:
                        _selectedExaminee.OldCancerQuestionnaire = null;
                        _selectedExaminee.QuestionnaireCancer = ddocdocModel;
                        page = "CancerQuestionnaire";
                        questionnaire = _selectedExaminee.QuestionnaireCancer;
                        break;
                    default:
                        return;
                }

                if (SetModelObjAtPage(page, questionnaire))
                {
                    FormAlert.Instance.ShowAlert(string.Format(Messages.SuccessSetDdocdocQuestionnaire, CheckupUtil.GetPageName(page, _selectedExaminee.Checkup.CheckupYear)));
                }
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Switches both questionnaire pages to old-format data. The new copies are nulled, so
        /// GetQuestionnaireValue falls back to the old ones, and then both pages are updated. A
        /// null argument leaves that page untouched and off the alert's list.
        /// </summary>
        public void SetOldQuestionnaire(GeneralQuestionnaire generalQuestionnaire, CancerQuestionnaire cancerQuestionnaire)
        {
            try
            {
                _selectedExaminee.QuestionnaireGeneral = null;
                _selectedExaminee.QuestionnaireCancer = null;

                _selectedExaminee.OldGeneralQuestionnaire = generalQuestionnaire;
                _selectedExaminee.OldCancerQuestionnaire = cancerQuestionnaire;

                var pageNames = new List<string>();

                if (SetModelObjAtPage("GeneralQuestionnaire", generalQuestionnaire))
                {
                    pageNames.Add(CheckupUtil.GetPageName("GeneralQuestionnaire", _selectedExaminee.Checkup.CheckupYear));
                }

                if (SetModelObjAtPage("CancerQuestionnaire", cancerQuestionnaire))
                {
                    pageNames.Add(CheckupUtil.GetPageName("CancerQuestionnaire", _selectedExaminee.Checkup.CheckupYear));
                }

                FormAlert.Instance.ShowAlert(string.Format(Messages.FetchQuestionnaire, string.Join(", ", pageNames)));
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Returns the imported questionnaire copy for a page, checked first when a page loads.
        /// Pages without one, or no checkup at all, give null.
        /// </summary>
        private object GetQuestionnaireValue(string page)
        {
            if (_selectedExaminee == null) return null;

            switch (page)
            {
                case "GeneralQuestionnaire":
                    return _selectedExaminee.QuestionnaireGeneral;
                case "GeneralSecond":
                    return _selectedExaminee.QuestionnaireLifeStyle;
                case "CancerQuestionnaire":
                    return _selectedExaminee.QuestionnaireCancer;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the old-format copies, checked after GetQuestionnaireValue. Only the two
        /// questionnaire pages have them.
        /// </summary>
        private object GetOldQuestionnaire(string page)
        {
            if (_selectedExaminee == null) return null;

            switch (page)
            {
                case "GeneralQuestionnaire":
                    return _selectedExaminee.OldGeneralQuestionnaire;
                case "CancerQuestionnaire":
                    return _selectedExaminee.OldCancerQuestionnaire;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Makes a page current. It saves the outgoing page's zoom to settings, brings an existing
        /// browser forward or creates a new one, and applies the saved zoom, so zoom carries across
        /// tabs. A reused page doesn't navigate again, so cross-page values are refreshed here; a
        /// new page gets that from webView_NavigationCompleted.
        /// </summary>
        private void LoadHtml(string tag)
        {
            try
            {
                if (_selectedWebView != null)
                {
                    Properties.Settings.Default.UcExamineeZoomFactor = _selectedWebView.ZoomFactor;
                }

                if (pnlWebView.Controls.Count > 0)
                {
                    var controls = pnlWebView.Controls.Find("WebView2" + tag, true);
                    var existWebView = controls.Length != 0 && controls[0].GetType() == typeof(WebView2)
                        ? (WebView2)controls[0]
                        : null;

                    // The Tag check confirms that the control found by name belongs to this tag.
                    if (existWebView != null && tag.Equals(existWebView.Tag.ToString()))
                    {
                        _selectedWebView = existWebView;
                        _selectedWebView.BringToFront();
                        _selectedWebView.Focus();
                        _selectedWebView.ZoomFactor = Properties.Settings.Default.UcExamineeZoomFactor;
                        SetValueDecideByOtherResult(_selectedWebView);
                        return;
                    }
                }

                var webView = CreateWebView(tag);
                webView.BringToFront();
                _selectedWebView = webView;
                _selectedWebView.ZoomFactor = Properties.Settings.Default.UcExamineeZoomFactor;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Opens a tab by page name and queues element ids to highlight. Nothing happens when the
        /// checkup has no such tab. EmphasisInspectionElement sends the ids once the page's values
        /// are in.
        /// </summary>
        public void FocusInspectionElement(string pageName, List<string> focusElementIds)
        {
            try
            {
                foreach (var control in flpNavbar.Controls)
                {
                    if (control.GetType() == typeof(Button))
                    {
                        var btn = (Button)control;
                        if (btn.Name == "btn" + pageName)
                        {
                            _focusInspectionElementIds = focusElementIds;
                            NavButtonClick(btn);
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Sends each queued id to the current page's emphasisInspectionElement, then clears the
        /// queue. With nothing queued, it does nothing.
        /// </summary>
        private void EmphasisInspectionElement()
        {
            try
            {
                if (_focusInspectionElementIds == null) return;

                foreach (var elementId in _focusInspectionElementIds)
                {
                    _selectedWebView.CoreWebView2?.ExecuteScriptAsync("emphasisInspectionElement('" + elementId + "')");
                }

                _focusInspectionElementIds = null;
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Switches to a tab: it highlights the button, loads the page, hides both pictures and
        /// updates the form's menus. When the tab has no stored result text, it starts a fetch that
        /// asks before filling.
        /// </summary>
        public void NavButtonClick(Button btn)
        {
            try
            {
                var tag = btn.Name.Replace("btn", "");

                SetActiveButton(btn);
                LoadHtml(tag);

                SetPicLoadingVisible(false);
                SetPicDefaultVisible(false);

                if (_selectedExaminee == null) return;

                _formCheckup?.SetMenuVisible(_selectedExaminee.Checkup, tag);

                var checkupResult = _selectedExaminee.Checkup.CheckupResults.FirstOrDefault(x =>
                    x.CategoryDetailType == CheckupUtil.GetCheckupResultCategoryTypes(tag));

                // With checkValueExist true, FetchExamResult asks the user first and does nothing
                // when no relevant data was fetched.
                if (string.IsNullOrWhiteSpace(checkupResult?.Results))
                {
                    FetchExamResult(true);
                }
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Accepts a click only after at least 4,000,000 DateTime ticks since the previous one; at
        /// 100 ns per tick that is 0.4 s. Rejected clicks reset the timer too, so clicks every 0.3
        /// s stay rejected until a pause of 0.4 s.
        /// </summary>
        private bool IsOneClick()
        {
            var now = DateTime.Now.Ticks;
            if (now - _firstTime < 4000000L)
            {
                _firstTime = now;
                return false;
            }

            _firstTime = now;
            return true;
        }

        private void navButton_Click(object sender, EventArgs e)
        {
            if (!IsOneClick()) return;

            NavButtonClick((Button)sender);
        }

        private void navButton_MouseHover(object sender, EventArgs e)
        {
            var btn = (Button)sender;
            toolTip.SetToolTip(btn, $"단축키 (Ctrl + {btn.TabIndex})");
        }

        /// <summary>
        /// Fills a page after it loads and again after each reload. The value comes from, in order:
        /// the imported questionnaire copy, the old-format copy, a fresh model when no result text
        /// is stored, or the stored result JSON. Scripts then run strictly in sequence, each
        /// continuation returning through Invoke: SetTheme, setUser, init, setValue, view-only or
        /// scoring steps, and finally SetValueDecideByOtherResult.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                picLoading.Visible = picDefault.Visible = false;

                var webView = (WebView2)sender;

                // EnsureCoreWebView2Async makes CoreWebView2 available before the host object and
                // the scripts use it.
                await webView.EnsureCoreWebView2Async(null);

                if (webView.CoreWebView2 != null)
                {
                    // Exposes an ExamineeBridge wrapping this control to the page's scripts under
                    // the name examineeBridge.
                    webView.CoreWebView2.AddHostObjectToScript("examineeBridge", new ExamineeBridge(this));

                    var page = webView.Tag.ToString();
                    var checkupResult = _selectedExaminee.Checkup.CheckupResults.FirstOrDefault(x => x.CategoryDetailType == CheckupUtil.GetCheckupResultCategoryTypes(page));

                    var questionnaireValue = GetQuestionnaireValue(page);
                    var oldQuestionnaireValue = GetOldQuestionnaire(page);
                    object resultObject;

                    if (questionnaireValue != null)
                    {
                        resultObject = questionnaireValue;
                    }
                    else if (oldQuestionnaireValue != null)
                    {
                        resultObject = oldQuestionnaireValue;
                    }
                    else if (checkupResult == null || string.IsNullOrWhiteSpace(checkupResult.Results))
                    {
                        // View-only pages get a bare model. Editable pages get user defaults and
                        // ordering, with the IsQuestionnaireEmpty setting passed to CreateModel.
                        // Either way, the default date and user are applied.
                        var model = _isViewOnly
                            ? CheckupUtil.CreateModel(page, _isViewOnly)
                            : _userSettingWorkflow.GetModelWithDefaultValueAndOrderJson(
                                CheckupUtil.CreateModel(page, false, Properties.Settings.Default.IsQuestionnaireEmpty), _selectedExaminee.Checkup);

                        resultObject = CheckupUtil.SetDefaultDateAndUser(_selectedExaminee.Checkup, page, JsonConvert.SerializeObject(model), _isViewOnly);
                    }
                    else
                    {
                        // Cancer results pass through EnsureExceptWomanCancer, so a result lacking
                        // the ExceptWomanCancer key gets one derived from its data.
                        var results = checkupResult.CategoryDetailType == CheckupResultCategoryDetailTypes.Cancer
                            ? EnsureExceptWomanCancer(checkupResult.Results)
                            : checkupResult.Results;

                        resultObject = JsonConvert.DeserializeObject(results);
                    }

                    // Both liver halves call initLiverCancer, matching their shared HTML file.
                    var pageName = page == "LiverCancerFirstHalf" || page == "LiverCancerSecondHalf" ? "LiverCancer" : page;

                    webView.Focus();
                    webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{_isDarkMode}')").ContinueWith(r =>
                    {
                        Invoke((Action)(() =>
                        {
                            webView.CoreWebView2?.ExecuteScriptAsync($"setUser('{CheckupViewerUtil.GetUserKeyValueJson()}')").ContinueWith(
                                r2 =>
                                {
                                    Invoke((Action)(() =>
                                    {
                                        webView.CoreWebView2?.ExecuteScriptAsync("init" + pageName + "('" +
                                                                                CheckupViewerUtil.GetInitJsonStr(_selectedExaminee, page) + "')")
                                            .ContinueWith(r3 =>
                                            {
                                                Invoke((Action)(() =>
                                                {
                                                    webView.CoreWebView2?.ExecuteScriptAsync("setValue(" + JsonConvert.SerializeObject(resultObject) + ")").ContinueWith(r4 =>
                                                    {
                                                        Invoke((Action)(() =>
                                                        {
                                                            if (_isViewOnly)
                                                            {
                                                                webView.CoreWebView2?.ExecuteScriptAsync("setViewOnly()");
                                                            }
                                                            else
                                                            {
                                                                // On load, scoring runs only for an imported
                                                                // lifestyle questionnaire. A stored or fresh
                                                                // lifestyle page isn't recalculated here.
                                                                if (questionnaireValue != null && "GeneralSecond" == page)
                                                                {
                                                                    var details = _selectedExaminee.Checkup.Details;

                                                                    if (details.LifeStyleEvaluation)
                                                                    {
                                                                        webView.CoreWebView2?.ExecuteScriptAsync("nutritionAutoPrescription()");
                                                                    }

                                                                    if (details.LifeStyleEvaluation || details.MentalCheckup || details.EarlyPsychosis)
                                                                    {
                                                                        webView.CoreWebView2?.ExecuteScriptAsync("calculateScore()");
                                                                    }
                                                                }

                                                                // For results saved as BeforeComplete, the page is
                                                                // asked for its required-field count. The returned
                                                                // value isn't used here.
                                                                if (checkupResult != null && checkupResult.ResultStatus == CheckupResultStatusTypes.BeforeComplete)
                                                                {
                                                                    webView.CoreWebView2?.ExecuteScriptAsync("getNecessaryValueCount()");
                                                                }
                                                            }

                                                            SetValueDecideByOtherResult(webView);
                                                        }));
                                                    });
                                                }));
                                            });
                                    }));
                                });
                        }));
                    });
                }
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Adds ExceptWomanCancer to stored cancer-questionnaire JSON that lacks it. The value is N
        /// when the checkup is a woman cancer checkup or any listed menstrual, childbirth, feeding,
        /// tumour or contraceptive field has text, and Y otherwise. Results that already have the
        /// key, blank input and unparsable JSON are returned unchanged.
        /// </summary>
        private string EnsureExceptWomanCancer(string results)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(results)) return results;

                var jsonObject = JObject.Parse(results);
                if (jsonObject.ContainsKey("ExceptWomanCancer")) return results;

                var keys = new[]
                {
                    "MensesBegin", "MensesBeginAge", "CurrentMensesStatus", "MenopauseAge",
                    "HormoneMedicineForMenopause", "ChildbirthCount", "BreastFeeding",
                    "BreastBenignTumor", "Contraceptive"
                };

                // A key counts only when it is present with non-empty text, so a null token or an
                // empty string doesn't.
                var hasKey = keys.Any(key => jsonObject.TryGetValue(key, out var v) &&
                                            !string.IsNullOrEmpty(v?.ToString()));

                var isWoman = CheckupUtil.IsWomanCancerCheckup(_selectedExaminee.Checkup);

                jsonObject["ExceptWomanCancer"] = isWoman || hasKey ? "N" : "Y";

                // JObject.ToString indents the JSON. The caller deserializes it again, so the
                // layout has no effect.
                return jsonObject.ToString();
            }
            catch (JsonReaderException exception)
            {
                LogService.Instance.Error(exception);
                return results;
            }
        }

        /// <summary>
        /// Reports the current tab's zoom to the form's label, which may not be the sender's.
        /// </summary>
        private void webView_ZoomFactorChanged(object sender, EventArgs e)
        {
            _formCheckup?.SetlblZoomFactor(_selectedWebView.ZoomFactor);
        }

        /// <summary>
        /// Marks the current tab as having unsaved changes; it does nothing if the mark is already
        /// there.
        /// </summary>
        public void ValueChanged()
        {
            SetDirtyMarkAtButton(_selectedButton);
        }

        /// <summary>
        /// keyCode is a digit key code, and its offset from Keys.D1 picks the button, so Keys.D3
        /// opens the third tab. A digit beyond the number of tabs does nothing.
        /// </summary>
        public void ChangeTab(int keyCode)
        {
            try
            {
                var pnlNavBtnCollection = flpNavbar.Controls;
                var list = new List<Button>();
                for (var i = 0; i < pnlNavBtnCollection.Count; i++)
                {
                    if (pnlNavBtnCollection[i].GetType() == typeof(Button))
                    {
                        list.Add((Button)pnlNavBtnCollection[i]);
                    }
                }

                if (list.Count > keyCode - (int)Keys.D1)
                {
                    NavButtonClick(list[keyCode - (int)Keys.D1]);
                }
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Fetches vital signs, exam values and gastroscope data off the UI thread and stores them
        /// on _selectedExaminee. Then, on the UI thread, it sends the part relevant to the current
        /// tab. Only GeneralFirst, StomachCancer, ColorectalCancer and the liver halves take part.
        /// View-only mode, or no selection, returns at once.
        /// </summary>
        public void FetchExamResult(bool checkValueExist = false)
        {
            if (_selectedWebView == null || _selectedButton == null || _isViewOnly) return;

            var selectedPage = _selectedButton.Name.Replace("btn", "");

            if (!selectedPage.In("GeneralFirst", "StomachCancer", "ColorectalCancer", "LiverCancerFirstHalf", "LiverCancerSecondHalf")) return;

            Task.Run(async () =>
            {
                try
                {
                    // The three fetches run one after another. A failure is logged and skips the
                    // rest, leaving the earlier results stored. The second GetExamsAsync argument
                    // is the inverse of the isBloodSerumCreatinineRound setting.
                    await _vitalSignWorkflow.GetVitalSignAsync(_selectedExaminee.Checkup).ContinueWith(r => _selectedExaminee.VitalSign = r.Result);

                    await _alromexFetchWorkflow.GetExamsAsync(_selectedExaminee.Checkup, !Properties.Settings.Default.isBloodSerumCreatinineRound).ContinueWith(r => _selectedExaminee.Exams = r.Result);
                    await _alromexFetchWorkflow.GetGastroscopeAsync(_selectedExaminee.Checkup).ContinueWith(r => _selectedExaminee.Gastroscope = r.Result);
                }
                catch (Exception exception)
                {
                    LogService.Instance.Error(exception);
                }
            }).ContinueWith(r =>
            {
                // Invoke returns to the UI thread, because this continuation runs on a thread-pool
                // thread and everything below touches controls or shows dialogs.
                Invoke((Action)(() =>
                {
                    try
                    {
                        switch (selectedPage)
                        {
                            case "GeneralFirst":
                                // With checkValueExist, nothing happens when neither vital signs
                                // nor any GeneralFirst exam code was fetched; otherwise the user
                                // confirms before both are sent. Without it, both are sent
                                // directly.
                                if (checkValueExist)
                                {
                                    if (_selectedExaminee.VitalSign == null && !GlobalUtil.JObjectContainKeys(
                                        _selectedExaminee.Exams, StandardCodes.GeneralFirst))
                                    {
                                        break;
                                    }

                                    if (MsgBox.Confirm(Messages.ConfirmFetchAlromexResults) == DialogResult.Yes)
                                    {
                                        ExecuteScriptSetFetchValue(_selectedExaminee.VitalSign, Messages.FetchVitalCompleted, Messages.NoFetchVital);
                                        SetFetchValuesGeneralFirst(_selectedExaminee.Exams);
                                    }

                                    break;
                                }

                                ExecuteScriptSetFetchValue(_selectedExaminee.VitalSign, Messages.FetchVitalCompleted, Messages.NoFetchVital);
                                SetFetchValuesGeneralFirst(_selectedExaminee.Exams);
                                break;
                            case "StomachCancer":
                                if (checkValueExist)
                                {
                                    if (_selectedExaminee.Gastroscope == null) break;
                                    if (MsgBox.Confirm(Messages.ConfirmFetchAlromexResults) == DialogResult.Yes)
                                    {
                                        SetFetchValuesGastroscope(_selectedExaminee.Gastroscope);
                                    }
                                    break;
                                }
                                SetFetchValuesGastroscope(_selectedExaminee.Gastroscope);
                                break;
                            case "ColorectalCancer":
                                if (checkValueExist)
                                {
                                    if (!GlobalUtil.JObjectContainKeys(_selectedExaminee.Exams, StandardCodes.ColorectalCancer)) break;
                                    if (MsgBox.Confirm(Messages.ConfirmFetchAlromexResults) == DialogResult.Yes)
                                    {
                                        SetFetchValueOccultBloodExam(_selectedExaminee.Exams);
                                    }
                                    break;
                                }
                                SetFetchValueOccultBloodExam(_selectedExaminee.Exams);
                                break;
                            case "LiverCancerFirstHalf":
                            case "LiverCancerSecondHalf":
                                // Liver pages receive the whole exams object as it is, without the
                                // code conversion that GeneralFirst gets.
                                if (checkValueExist)
                                {
                                    if (!GlobalUtil.JObjectContainKeys(_selectedExaminee.Exams, StandardCodes.LiverCancer)) break;
                                    if (MsgBox.Confirm(Messages.ConfirmFetchAlromexResults) == DialogResult.Yes)
                                    {
                                        ExecuteScriptSetFetchValue(_selectedExaminee.Exams, Messages.FetchValueCompleted, Messages.NoFetchValues);
                                    }
                                    break;
                                }
                                ExecuteScriptSetFetchValue(_selectedExaminee.Exams, Messages.FetchValueCompleted, Messages.NoFetchValues);
                                break;
                        }
                    }
                    catch (Exception exception)
                    {
                        LogService.Instance.Error(exception);
                    }
                }));
            });
        }

        /// <summary>
        /// Computes a judgment for the colorectal occult blood result or for GeneralFirst and
        /// writes it into that tab through setJudgmentValue, showing a loader meanwhile. The tab
        /// must already be open; otherwise the call ends with no message. As an async void method
        /// it can't be awaited, and errors in its body are only logged.
        /// </summary>
        public async void AutomaticJudgment(string type)
        {
            try
            {
                switch (type)
                {
                    case "OccultBloodExam":
                        var colorectalCancerTab = GetWebView("ColorectalCancer");
                        if (colorectalCancerTab == null) return;

                        colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(true)");

                        ColorectalCancer colorectalCancerResult = null;
                        await GetResult("ColorectalCancer").ContinueWith(r =>
                        {
                            colorectalCancerResult = (ColorectalCancer)r.Result;
                        });

                        if (colorectalCancerResult == null)
                        {
                            colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");
                            FormAlert.Instance.ShowAlert(Messages.NoColorectalCancer, AlertType.Error);
                            return;
                        }

                        var obColorectalCancerResult = string.Empty;

                        // Only an exact Negative or Positive exam result gives a judgment.
                        // Anything else ends the case with nothing sent, and the date goes out
                        // only with a judgment.
                        if (OccultBlood.ExamResult.Negative.Equals(colorectalCancerResult.OccultBloodExamResult))
                        {
                            obColorectalCancerResult = OccultBlood.Judgment.BloodNegative;
                        }

                        if (OccultBlood.ExamResult.Positive.Equals(colorectalCancerResult.OccultBloodExamResult))
                        {
                            obColorectalCancerResult = OccultBlood.Judgment.BloodPositive;
                        }

                        colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");

                        if (string.IsNullOrEmpty(obColorectalCancerResult)) break;

                        // The judgment date is today as eight digits: year, month, day.
                        var obJudgment = new
                        {
                            ObColorectalCancerResult = obColorectalCancerResult,
                            ColorectalCancerObResultDate = DateTime.Today.ToString("yyyyMMdd")
                        };

                        colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setJudgmentValue(" + JsonConvert.SerializeObject(obJudgment) + ")");
                        break;
                    case "GeneralFirst":
                        var generalFirstTab = GetWebView("GeneralFirst");
                        if (generalFirstTab == null) return;

                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(true)");

                        // The judgment fields are cleared by sending an empty GeneralFirstJudgment
                        // before the new judgment is computed. An early return below therefore
                        // leaves them cleared (each flag "N", the date empty).
                        var generalFirstJudgment = new GeneralFirstJudgment();
                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setValue(" + GetJudgmentJson(generalFirstJudgment) + ")");

                        GeneralQuestionnaire generalQuestionnaireResult = null;
                        await GetResult("GeneralQuestionnaire").ContinueWith(r =>
                        {
                            generalQuestionnaireResult = (GeneralQuestionnaire)r.Result ?? CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);
                        });

                        if (generalQuestionnaireResult == null)
                        {
                            generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");
                            FormAlert.Instance.ShowAlert(Messages.NoGeneralQuestionnaire, AlertType.Error);
                            return;
                        }

                        Business.Model.CheckupResults.GeneralFirst generalFirstResult = null;
                        await GetResult("GeneralFirst").ContinueWith(r =>
                        {
                            generalFirstResult = (Business.Model.CheckupResults.GeneralFirst)r.Result;
                        });

                        if (generalFirstResult == null)
                        {
                            generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");
                            FormAlert.Instance.ShowAlert(Messages.NoGeneralFirst, AlertType.Error);
                            return;
                        }

                        GeneralSecond generalSecondResult = null;
                        // GeneralSecond is read only for early psychosis or mental checkups, page
                        // first and then the stored result JSON. Otherwise the judgment receives
                        // null for it.
                        if (_selectedExaminee.Checkup.Details.EarlyPsychosis || _selectedExaminee.Checkup.Details.MentalCheckup)
                        {
                            await GetResult("GeneralSecond").ContinueWith(r =>
                            {
                                generalSecondResult = (GeneralSecond)r.Result;
                            });

                            if (generalSecondResult == null)
                            {
                                var value = _selectedExaminee.Checkup.CheckupResults
                                    .FirstOrDefault(c => CheckupResultCategoryDetailTypes.GeneralSecond
                                        .Equals(c.CategoryDetailType))?.Results;

                                if (value != null)
                                {
                                    generalSecondResult = JsonConvert.DeserializeObject<GeneralSecond>(value);
                                }
                            }
                        }

                        // A disease counts when the questionnaire marks it diagnosed (Yes) and not
                        // medicated (No). Hypertension Yes with medication No sets IsHypertension;
                        // Yes with Yes doesn't.
                        var diseases = new DTypeDiseases
                        {
                            IsHypertension = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemHypertension, generalQuestionnaireResult.MedicalHistoryMedicationHypertension),
                            IsDiabetic = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemDiabetic, generalQuestionnaireResult.MedicalHistoryMedicationDiabetic),
                            IsDyslipidemia = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemDyslipidemia, generalQuestionnaireResult.MedicalHistoryMedicationDyslipidemia),
                            IsPhthisis = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemPhthisis, generalQuestionnaireResult.MedicalHistoryMedicationPhthisis),
                            IsDepression = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemDepression, generalQuestionnaireResult.MedicalHistoryMedicationDepression),
                            IsEarlyPsychosis = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemEarlyPsychosis, generalQuestionnaireResult.MedicalHistoryMedicationEarlyPsychosis),
                            IsHepatitisC = IsDiseaseWithoutMedication(generalQuestionnaireResult.MedicalHistoryProblemHepatitisC, generalQuestionnaireResult.MedicalHistoryMedicationHepatitisC)
                        };

                        // Unless IsAutoDiseaseByDiagnosis is on, the diseases are shown for
                        // confirmation whenever any is set. Any answer other than Yes drops all of
                        // them at once.
                        if (!Properties.Settings.Default.IsAutoDiseaseByDiagnosis && HasAnyTrue(diseases))
                        {
                            if (new FormCheckupDiseaseCheck(diseases).ShowDialog() != DialogResult.Yes)
                            {
                                diseases = new DTypeDiseases();
                            }
                        }

                        generalFirstJudgment = ReferenceValueUtil.GetGeneralFirstJudgment(_selectedExaminee.Checkup, generalQuestionnaireResult, generalFirstResult, generalSecondResult, diseases);

                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");

                        // A null judgment ends the call after the loader is hidden, with no
                        // success alert.
                        if (generalFirstJudgment == null) return;

                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setJudgmentValue(" + GetJudgmentJson(generalFirstJudgment) + ")");

                        //일반검진 판정 요약
                        if (Properties.Settings.Default.FormAutoJudgeSummaryNoShow)
                        {
                            break;
                        }
                        
                        // An open summary window, found by a Name equal to the
                        // FormAutoJudgeSummary type name, is reloaded, themed and raised;
                        // otherwise a new one is shown. The reuse path returns before the shared
                        // success alert.
                        var autoJudgeSummary = AutoJudgeSummaryFactory.GetBizModel(_selectedExaminee.Checkup, generalQuestionnaireResult, generalFirstResult, generalFirstJudgment, generalSecondResult, diseases);

                        foreach (Form openForm in Application.OpenForms)
                        {
                            if (typeof(FormAutoJudgeSummary).Name.Equals(openForm.Name))
                            {
                                var formAutoJudgeSummary = (FormAutoJudgeSummary)openForm;
                                formAutoJudgeSummary.Reload(_selectedExaminee.Checkup, autoJudgeSummary);
                                formAutoJudgeSummary.SetTheme(_isDarkMode);
                                formAutoJudgeSummary.BringToFront();

                                return;
                            }
                        }

                        var formOpenAutogeneralCheckup = new FormAutoJudgeSummary(_selectedExaminee.Checkup, autoJudgeSummary);
                        formOpenAutogeneralCheckup.SetTheme(_isDarkMode);
                        formOpenAutogeneralCheckup.Show();
                        break;
                    default:
                        return;
                }

                // Reached through the break of either case. The earlier returns skip this alert.
                FormAlert.Instance.ShowAlert(Messages.AutoJudgmentSuccess);
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// Fills advice fields from the enabled auto-advice libraries. The colorectal tab uses the
        /// occult blood judgment and the existing-cancer flag; GeneralFirst uses
        /// ReferenceValueUtil's selection over four advice types. Either case also stamps today's
        /// date. Loader handling and tab checks work as in AutomaticJudgment.
        /// </summary>
        public async void AutomaticAdvice(string type)
        {
            try
            {
                var autoAdviceCheckupLibraries = _checkupAdviceWorkflow.GetCheckupAutoAdviceLibraries().Where(x => x.IsUse).ToList();

                switch (type)
                {
                    case "OccultBloodExam":
                        var colorectalCancerTab = GetWebView("ColorectalCancer");
                        if (colorectalCancerTab == null) return;

                        colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(true)");

                        ColorectalCancer colorectalCancerResult = null;
                        await GetResult("ColorectalCancer").ContinueWith(r =>
                        {
                            colorectalCancerResult = (ColorectalCancer)r.Result;
                        });

                        if (colorectalCancerResult == null)
                        {
                            colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");
                            FormAlert.Instance.ShowAlert(Messages.NoColorectalCancer, AlertType.Error);
                            return;
                        }

                        var autoAdviceCheckupLibrariesColorectal = new List<CheckupAutoAdviceLibrary>();

                        // Library entries are looked up by fixed ID. An ID missing from the
                        // enabled list adds null, which SetCheckupAutoAdviceLibraries filters out.
                        if (OccultBlood.Judgment.BloodNegative.Equals(colorectalCancerResult.ObColorectalCancerResult))
                        {
                            autoAdviceCheckupLibrariesColorectal.Add(autoAdviceCheckupLibraries.FirstOrDefault(x =>
                                "12-1".Equals(x.ID)));
                        }

                        if (OccultBlood.Judgment.BloodPositive.Equals(colorectalCancerResult.ObColorectalCancerResult))
                        {
                            autoAdviceCheckupLibrariesColorectal.Add(autoAdviceCheckupLibraries.FirstOrDefault(x =>
                                "12-2".Equals(x.ID)));
                        }

                        if (YesOrNo.Yes.Equals(colorectalCancerResult.ExistingColorectalCancer))
                        {
                            autoAdviceCheckupLibrariesColorectal.Add(autoAdviceCheckupLibraries.FirstOrDefault(x =>
                                "12-3".Equals(x.ID)));
                        }

                        colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");

                        // All chosen colorectal entries go to Type206. Entries of another type are
                        // dropped by the type filter there.
                        SetCheckupAutoAdviceLibraries(AdviceLibraryType.Type206, autoAdviceCheckupLibrariesColorectal);

                        var obJudgment = new
                        {
                            ColorectalCancerObResultDate = DateTime.Today.ToString("yyyyMMdd")
                        };

                        colorectalCancerTab.CoreWebView2?.ExecuteScriptAsync("setJudgmentValue(" + JsonConvert.SerializeObject(obJudgment) + ")");

                        break;
                    case "GeneralFirst":
                        var generalFirstTab = GetWebView("GeneralFirst");
                        if (generalFirstTab == null) return;

                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(true)");
                        
                        // The four advice fields are erased first, so a type with no chosen advice
                        // ends up empty rather than keeping its old text.
                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync(string.Format("EraseValueById('{0}')", AdviceLibraryType.Type197));
                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync(string.Format("EraseValueById('{0}')", AdviceLibraryType.Type198));
                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync(string.Format("EraseValueById('{0}')", AdviceLibraryType.Type199));
                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync(string.Format("EraseValueById('{0}')", AdviceLibraryType.Type200));

                        GeneralQuestionnaire generalQuestionnaireResult = null;
                        await GetResult("GeneralQuestionnaire").ContinueWith(r =>
                        {
                            generalQuestionnaireResult = (GeneralQuestionnaire)r.Result ?? CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);
                        });

                        if (generalQuestionnaireResult == null)
                        {
                            generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");
                            FormAlert.Instance.ShowAlert(Messages.NoGeneralQuestionnaire, AlertType.Error);
                            return;
                        }

                        Business.Model.CheckupResults.GeneralFirst generalFirstResult = null;
                        await GetResult("GeneralFirst").ContinueWith(r =>
                        {
                            generalFirstResult = (Business.Model.CheckupResults.GeneralFirst)r.Result;
                        });

                        if (generalFirstResult == null)
                        {
                            generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");
                            FormAlert.Instance.ShowAlert(Messages.NoGeneralFirst, AlertType.Error);
                            return;
                        }
                        
                        GeneralSecond generalSecondResult = null;
                        // Unlike AutomaticJudgment, this always reads GeneralSecond, page first
                        // and then the stored result.
                        await GetResult("GeneralSecond").ContinueWith(x =>
                        {
                            generalSecondResult = (GeneralSecond)x.Result ?? CheckupUtil.GetCheckupResult<GeneralSecond>(_selectedExaminee.Checkup, CheckupResultCategoryDetailTypes.None);
                        });
                        
                        var advices = ReferenceValueUtil.GetJudgedGeneralFirstAdvices(autoAdviceCheckupLibraries,
                            _selectedExaminee.Checkup, generalQuestionnaireResult, generalFirstResult,
                            generalSecondResult);

                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setLoaderDisplay(false)");

                        // One combined list feeds every type, and each call keeps only the entries
                        // of its own type.
                        SetCheckupAutoAdviceLibraries(AdviceLibraryType.Type197, advices);
                        SetCheckupAutoAdviceLibraries(AdviceLibraryType.Type198, advices);
                        SetCheckupAutoAdviceLibraries(AdviceLibraryType.Type199, advices);
                        SetCheckupAutoAdviceLibraries(AdviceLibraryType.Type200, advices);

                        var judgment = new
                        {
                            JudgementDate = DateTime.Today.ToString("yyyyMMdd")
                        };

                        generalFirstTab.CoreWebView2?.ExecuteScriptAsync("setJudgmentValue(" + JsonConvert.SerializeObject(judgment) + ")");

                        break;
                    default:
                        return;
                }

                FormAlert.Instance.ShowAlert(Messages.AutoAdviceSuccess);
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
            }
        }

        /// <summary>
        /// The judgment as the result model keeps it: each judged flag as YesOrNo ("Y"/"N"), the form
        /// the pre-inspection, record sheets and claim read.
        /// </summary>
        private static string GetJudgmentJson(GeneralFirstJudgment judgment)
        {
            // The Boolean properties are collected with ToList before their values are replaced,
            // so the sequence isn't enumerated while it changes. Formatting.None keeps the JSON on
            // one line inside the script call. Properties of other types pass through unchanged.
            var jObject = JObject.FromObject(judgment);
            foreach (var property in jObject.Properties().Where(x => x.Value.Type == JTokenType.Boolean).ToList())
            {
                property.Value = (bool)property.Value ? YesOrNo.Yes : YesOrNo.No;
            }

            return jObject.ToString(Formatting.None);
        }

        /// <summary>
        /// Both strings must equal the YesOrNo values exactly; a null or any other value gives
        /// false.
        /// </summary>
        private bool IsDiseaseWithoutMedication(string problem, string medication)
        {
            return YesOrNo.Yes.Equals(problem) && YesOrNo.No.Equals(medication);
        }

        /// <summary>
        /// Reflects over all public properties. Values that aren't bool read as null and count as
        /// false, so the result is true when at least one disease flag is set.
        /// </summary>
        private bool HasAnyTrue(DTypeDiseases disease)
        {
            return typeof(DTypeDiseases)
                .GetProperties()
                .Any(prop =>
                {
                    var value = prop.GetValue(disease) as bool?;
                    return value.GetValueOrDefault() == true;
                });
        }

        /// <summary>
        /// Sends advice text for one advice type to the current tab's setAdviceLibrary, inserting
        /// the type by its enum name.
        /// </summary>
        public void SetAdviceLibrary(AdviceLibraryType adviceLibraryType, string advice)
        {
            // Escapes the advice for a single-quoted JavaScript literal. The backslash is escaped
            // first, because doing it after the quote and line breaks would double their escapes.
            // For example, it's with a Windows line break becomes it\'s\r\n.
            _selectedWebView?.CoreWebView2.ExecuteScriptAsync($"setAdviceLibrary('{adviceLibraryType}', '{advice.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n")}')");
        }

        /// <summary>
        /// Joins the advice of the given type and sends it; an empty result sends nothing. With
        /// AutoAdviceLineBreak on, entries A and B become A, a blank line, then B; with it off, a
        /// single line break separates them. Invoke runs the work on the UI thread.
        /// </summary>
        public void SetCheckupAutoAdviceLibraries(AdviceLibraryType adviceLibraryType, List<CheckupAutoAdviceLibrary> checkupAutoAdviceLibraries)
        {
            Invoke((Action)(() =>
            {
                var separator = Properties.Settings.Default.AutoAdviceLineBreak ? "\n\n" : "\n";
                var advice = string.Join(separator, checkupAutoAdviceLibraries.Where(x => x != null && x.AdviceLibraryType == adviceLibraryType).Select(y => y.Advice));
                if (string.IsNullOrWhiteSpace(advice)) return;

                SetAdviceLibrary(adviceLibraryType, advice);
            }));
        }

        /// <summary>
        /// Only the designer container is disposed here. Browsers are disposed when SetNoCheckup or
        /// SetCheckup clear the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a nav bar docked at the top, a page panel filling the rest, and two full-size
        /// overlay pictures hidden at start. Docking runs from the last added control back, so the
        /// nav bar takes the top strip before the panel fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flpNavbar = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlWebView = new System.Windows.Forms.Panel();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.picDefault = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefault)).BeginInit();
            this.SuspendLayout();
            // 
            // flpNavbar
            // 
            this.flpNavbar.AutoSize = true;
            this.flpNavbar.BackColor = System.Drawing.Color.Transparent;
            this.flpNavbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpNavbar.Location = new System.Drawing.Point(0, 0);
            this.flpNavbar.Name = "flpNavbar";
            this.flpNavbar.Size = new System.Drawing.Size(753, 0);
            this.flpNavbar.TabIndex = 0;
            // 
            // pnlWebView
            // 
            this.pnlWebView.BackColor = System.Drawing.Color.Transparent;
            this.pnlWebView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWebView.Location = new System.Drawing.Point(0, 0);
            this.pnlWebView.Name = "pnlWebView";
            this.pnlWebView.Size = new System.Drawing.Size(753, 720);
            this.pnlWebView.TabIndex = 1;
            // 
            // picLoading
            // 
            this.picLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picLoading.Location = new System.Drawing.Point(0, 0);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(753, 720);
            this.picLoading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picLoading.TabIndex = 0;
            this.picLoading.TabStop = false;
            this.picLoading.Visible = false;
            // 
            // picDefault
            // 
            this.picDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDefault.Image = global::NorlaDor.Alromex.Checkup2.App.Properties.Resources.img_default;
            this.picDefault.Location = new System.Drawing.Point(0, 0);
            this.picDefault.Name = "picDefault";
            this.picDefault.Size = new System.Drawing.Size(753, 720);
            this.picDefault.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picDefault.TabIndex = 1;
            this.picDefault.TabStop = false;
            this.picDefault.Visible = false;
            // 
            // UcExaminee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.picDefault);
            this.Controls.Add(this.picLoading);
            this.Controls.Add(this.pnlWebView);
            this.Controls.Add(this.flpNavbar);
            this.Name = "UcExaminee";
            this.Size = new System.Drawing.Size(753, 720);
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDefault)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
