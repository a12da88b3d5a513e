/*
 * Hosts the checkup editing screen: a top strip of menu buttons, a WebView2 page with the selected
 * examinee's notification and consent settings, and a UcExaminee control filling the rest with
 * results and questionnaires. The form is built from either a FormExaminee or a
 * FormPreInspectionEdit, and the one that is not null decides which buttons show and who is told
 * about saved checkups. LoadCheckup fills _selectedExaminee, which nearly every menu handler then
 * reads. SaveCheckup reads the top settings back from the page script, collects unsaved result
 * pages from UcExaminee, saves them one category at a time, reloads the checkup and passes it to
 * the owning form. Tool windows opened from the menus are reused when an instance with the same
 * form name is already open.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Factory.Print;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using FOptionKeys = NorlaDor.Alromex.Checkup2.Common.Constants.FOptionKeys;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    public partial class FormCheckup : Form
    {
        #region ===[ Private 필드 ]===

        /// <summary>
        /// Owner when the screen is opened from the examinee list; null in the pre-inspection edit
        /// path. PreInspection returns at once when it is null, so pre-inspection, manual or
        /// automatic after save, only runs in this path.
        /// </summary>
        private readonly FormExaminee _formExaminee;

        /// <summary>
        /// Owner in the pre-inspection edit path; null otherwise. It receives the reloaded checkup
        /// after a save and the removal notice after an exclusion.
        /// </summary>
        private readonly FormPreInspectionEdit _formPreInspectionEdit;

        /// <summary>
        /// Resolved in Initialize through DependencyResolver; null until the constructor has run
        /// Initialize.
        /// </summary>
        private ICheckupWorkflow _checkupWorkflow;

        /// <summary>
        /// Supplies the hospital default values used by SetPatientInfo and the default-value menu
        /// item.
        /// </summary>
        private IUserSettingWorkflow _userSettingWorkflow;

        /// <summary>
        /// Decides whether the mobile questionnaire buttons are offered and supplies the token and
        /// reception id for viewing it.
        /// </summary>
        private IDdocdocWorkflow _ddocdocWorkflow;

        /// <summary>
        /// Created in code, not by the designer, and placed on top of the designer controls so it
        /// fills the area below the button strip and patient page.
        /// </summary>
        private UcExaminee _ucExaminee;

        /// <summary>
        /// Current checkup plus its tablet questionnaires. LoadCheckup replaces it, SetNoCheckup
        /// sets it to null, and most handlers read its Checkup directly, so a checkup must have
        /// been loaded first.
        /// </summary>
        private SelectedExaminee _selectedExaminee;
        
        /// <summary>
        /// Set at the start of SaveCheckup and reset on each exit path of the save; while true,
        /// LoadCheckup refuses to switch to another examinee.
        /// </summary>
        private bool _isSaving;

        #endregion
    
        #region <<-- Form 이벤트 -->>
    
        /// <summary>
        /// 폼체크업의 생성자입니다.
        /// </summary>
        /// <param name="formExaminee"></param>
        public FormCheckup(FormExaminee formExaminee)
        {
            // Must run first, because Initialize and the visibility lines below use the designer
            // controls.
            InitializeComponent();

            _formExaminee = formExaminee;
            // Exactly one owner is set; later code calls both owners with ?. so only the set one
            // is notified.
            _formPreInspectionEdit = null;

            // The exclude button is only offered in the pre-inspection edit path.
            btnExcludeInspection.Visible = false;
            
            // Shared setup for both constructors, run after the path-specific button visibility.
            Initialize();
        }
    
        /// <summary>
        /// 폼체크업의 생성자입니다.
        /// </summary>
        /// <param name="formPreInspectionEdit"></param>
        public FormCheckup(FormPreInspectionEdit formPreInspectionEdit)
        {
            // Same order as the other constructor: controls first, then owner fields and buttons,
            // then Initialize.
            InitializeComponent();

            _formExaminee = null;
            _formPreInspectionEdit = formPreInspectionEdit;
            
            // In the pre-inspection edit path the pre-inspection button is hidden and the exclude
            // button takes its place.
            btnPreInspection.Visible = false;
            btnExcludeInspection.Visible = true;
            
            Initialize();
        }

        /// <summary>
        /// Order matters here: SetTheme calls into _ucExaminee, so the control has to exist before
        /// SetTheme runs.
        /// </summary>
        private void Initialize()
        {
            // UcExaminee 초기화 하고 FormCheckup에 올리기
            _ucExaminee = new UcExaminee(this) { BackColor = Color.Transparent, Dock = DockStyle.Fill, Name = "ucExaminee" };
            // Added after the designer controls, so it sits after the flow panel and the web view
            // in the control collection.
            Controls.Add(_ucExaminee);
            // Bringing it to the front makes its Fill docking be laid out after the Top-docked
            // strip and web view, so it takes only the space left below them.
            _ucExaminee.BringToFront();

            // Key 이벤트 받기 위해 KeyProview true로 변경
            KeyPreview = true;
            
            // 설문결과확인
            wVCheckupPatientInfo.Source = new Uri(Constants.Uris.CheckupPatientInfoHtml);
            
            // The three workflows are fetched once and kept for the form's lifetime.
            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();
            _ddocdocWorkflow = DependencyResolver.Get<IDdocdocWorkflow>();
            
            // At this point the page has usually not loaded, so CoreWebView2 is null and the
            // script call inside SetTheme is skipped; the NavigationCompleted handler sends the
            // theme again once the page is ready.
            SetTheme();
        }

        /// <summary>
        /// Applies Settings.Default.IsDarkTheme to the page, UcExaminee, backgrounds, loading image
        /// and menu buttons; it can be called again whenever the setting changes.
        /// </summary>
        public void SetTheme()
        {
            // 환자 정보
            wVCheckupPatientInfo.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
            
            // 검진결과 및 문진표
            _ucExaminee.SetTheme(Settings.Default.IsDarkTheme);
            
            // 메인 영역
            BackColor = wVCheckupPatientInfo.DefaultBackgroundColor = wVCheckupPatientInfo.BackColor = Settings.Default.IsDarkTheme ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;

            // Loading 화면
            picLoading.Image = Settings.Default.IsDarkTheme ? Resources.loading_dark : Resources.loading_light;
            
            // 메뉴 버튼 영역(Background)
            flpCheckupControl.BackColor = Settings.Default.IsDarkTheme ? Constants.Themes.Dark.ControlBackColor1 : Constants.Themes.Light.ControlBackColor6;
            
            #region 메뉴 버튼 컬러 지정
            
            // The pre-inspection and exclude buttons are not in this array; they get the same
            // colors through the chained assignments inside the loop.
            foreach (var button in new[]
            {
                btnSave    
                , btnViewDdocdoc
                , btnFetchDdocdoc
                , btnShowCheckupQuestionnaire
                , btnGetCheckupQuestionnaire
                , btnFetchQuestionnaire
                , btnFetchExam
                , btnInquiry
                , btnPrintDocument
                , btnEtc
            })
            {
                // A chained assignment gives the one chosen color to the current button and to
                // both inspection buttons.
                button.BackColor = btnPreInspection.BackColor = btnExcludeInspection.BackColor = Settings.Default.IsDarkTheme ? Constants.Themes.Dark.MenuButtonBackColor : Constants.Themes.Light.MenuButtonBackColor;
                button.ForeColor = btnPreInspection.ForeColor = btnExcludeInspection.ForeColor  = Settings.Default.IsDarkTheme ? Constants.Themes.Dark.MenuButtonForeColor : Constants.Themes.Light.MenuButtonForeColor;
                button.FlatAppearance.BorderColor = btnPreInspection.FlatAppearance.BorderColor = btnExcludeInspection.FlatAppearance.BorderColor = Settings.Default.IsDarkTheme ? Constants.Themes.Dark.MenuButtonBorderColor : Constants.Themes.Light.MenuButtonBorderColor;
            }
            
            #endregion
        }
        
        #endregion
        
        #region <<-- 초기 데이터 설정 -->>

        /// <summary>
        /// 검진자를 설정합니다.
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="isSetDefaultValue"></param>
        public void LoadCheckup(Checkup checkup, bool isSetDefaultValue)
        {
            // Any exception is only logged; no message reaches the user from here.
            try
            {
                // 저장 중이면 다른 검진자 조회 막기
                if (_isSaving)
                {
                    // Returns without touching the current selection, so the examinee being saved
                    // stays on screen.
                    MessageBox.Show(Constants.Messages.SaveNotCompleted);
                    return;
                }

                // 검진자 없는 경우엔 메세지 호출
                if (checkup == null)
                {
                    // A null checkup shows a message and then clears every panel through
                    // SetNoCheckup.
                    MessageBox.Show(Constants.Messages.Errors.NoCheckup);
                    SetNoCheckup();
                    return;
                }

                // 데이터 Load 하는 동안 화면 Loading 보여주기
                SetLoadingVisible(true);

                // 현재 선택된 검진자 설정
                _selectedExaminee = new SelectedExaminee
                {
                    Checkup = checkup,
                    CheckupQuestionnaires = _checkupWorkflow.GetCheckupQuestionnaires(checkup.ID).ToList()
                };
                // The tablet questionnaires are fetched before the control is filled, so
                // SetMenuVisible can later decide on the tablet buttons from their count.
                _ucExaminee.SetCheckup(_selectedExaminee, false);
                
                // 우측 환자 정보 보여주기
                SetPatientInfo(checkup, isSetDefaultValue);
                
                // 데이터 로드 다 된 후 화면 Loading 숨기기
                SetLoadingVisible(false);
            }
            catch (Exception e)
            {
                // If the workflow call throws, the handler ends here without reaching the step
                // that hides the loading screen.
                LogService.Instance.Error(e);
            }
        }

        /// <summary>
        /// 검진자가 없음을 설정합니다.
        /// </summary>
        public void SetNoCheckup()
        {
            // Wrapped in Invoke so the clearing runs on the UI thread even when the caller is on
            // another thread.
            Invoke(new Action(() =>
            {
                try
                {
                    // Cleared first, so handlers that test for a selection see none while the
                    // panels are being reset.
                    _selectedExaminee = null;
                    
                    // 우측 환자 정보는 초기화해주기
                    wVCheckupPatientInfo.CoreWebView2?.ExecuteScriptAsync($"removeValue()");

                    // 중앙 검사결과, 문진표 등도 초기화
                    _ucExaminee.SetNoCheckup();
                }
                catch (Exception e)
                {
                    // Errors while clearing are logged inside the invoked action and do not reach
                    // the caller.
                    LogService.Instance.Error(e);
                }
            }));
        }
        
        /// <summary>
        /// 로딩화면 보여짐 여부
        /// </summary>
        /// <param name="isShow"></param>
        private void SetLoadingVisible(bool isShow)
        {
            // While loading, the web view is undocked and picLoading, docked Fill, is brought over
            // everything; when done the web view docks to the top again and the overlay goes
            // behind.
            wVCheckupPatientInfo.Dock = isShow ? DockStyle.None : DockStyle.Top;
            // Example: isShow true gives web view undocked, overlay visible and in front,
            // UcExaminee hidden; false gives the reverse.
            picLoading.Visible = isShow;
            _ucExaminee.Visible = !isShow;

            // The z-order change is needed because picLoading and UcExaminee both use Fill
            // docking.
            if (isShow)
            {
                picLoading.BringToFront();
            }
            else
            {
                picLoading.SendToBack();
            }
        }

        /// <summary>
        /// 배율을 설정합니다.
        /// </summary>
        /// <param name="zoomFactor"></param>
        public void SetlblZoomFactor(double zoomFactor)
        {
            ((FormMain)ViewUtil.GetFormMain()).SetlblZoomFactor(zoomFactor);
        }
        
        #endregion
        
        #region <<-- Get -->>
        
        /// <summary>
        /// Returns null when no checkup is loaded or after SetNoCheckup.
        /// </summary>
        public SelectedExaminee GetSelectedExaminee()
        {
            return _selectedExaminee;
        }

        /// <summary>
        /// Gives other forms direct access to the shared result control.
        /// </summary>
        public UcExaminee GetUcExaminee()
        {
            return _ucExaminee;
        }

        /// <summary>
        /// Reads the zoom level kept by the result control.
        /// </summary>
        public double GetUcExamineeZoomFactor()
        {
            return _ucExaminee.GetZoomFactor();
        }
        
        #endregion
        
        #region <<-- Zoom In/Out -->>

        /// <summary>
        /// Zoom is handled by the result control; this form only forwards the call.
        /// </summary>
        public void UcExamineeZoomIn()
        {
            _ucExaminee.ZoomIn();
        }

        /// <summary>
        /// Forwards to the result control, as ZoomIn does.
        /// </summary>
        public void UcExamineeZoomOut()
        {
            _ucExaminee.ZoomOut();
        }
        
        #endregion

        #region <<-- 저장되지 않은 데이터 체크 -->>
        
        /// <summary>
        /// 저장되지 않은 검진자가 있다고 체크
        /// </summary>
        /// <returns></returns>
        public bool CheckIsUnSaveCheckup()
        {
            // Unsaved state is tracked by the result control, so this form has nothing of its own
            // to check.
            return _ucExaminee.CheckIsUnSavedCheckup();
        }
        
        #endregion

        #region <<-- 우측 검진자 정보 설정 -->>

        /// <summary>
        /// Runs after each navigation of the patient page: it makes sure CoreWebView2 exists,
        /// exposes a new CheckupPatientInfoBridge to page script under the name "bridge", and then
        /// sends the current theme.
        /// </summary>
        private async void wVCheckupPatientInfo_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // Passing null uses the default environment; the await makes sure CoreWebView2 is
                // ready before the next line uses it.
                await wVCheckupPatientInfo.EnsureCoreWebView2Async(null);
                // The bridge is given this form, so page script can call back into it through the
                // bridge object.
                wVCheckupPatientInfo.CoreWebView2.AddHostObjectToScript("bridge", new CheckupPatientInfoBridge(this));
                
                // Sends the theme that SetTheme could not deliver while the page was still
                // loading.
                wVCheckupPatientInfo.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
            }
            catch (Exception ex)
            {
                // A failure here leaves the page without the bridge or theme; it is only logged.
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// async void, so LoadCheckup does not wait for it: the loading overlay is hidden while the
        /// page may still be receiving values. The checkup object passed in is changed in place.
        /// </summary>
        public async void SetPatientInfo(Checkup checkup, bool isSetDefaultValue)
        {
            try
            {
                // Makes sure the core exists so the scripts below have a target.
                await wVCheckupPatientInfo.EnsureCoreWebView2Async(null);
                
                // 병원마다 셋팅된 값을 가져와서 UserSetting에 있으면 그 값을 사용하고 없으면 입력값 사용
                DefaultValue defaultValue = _userSettingWorkflow.GetDefaultValue();
                // Hospital defaults are applied only when the caller asks for them and a default
                // setting exists.
                if (isSetDefaultValue && defaultValue != null)
                {
                    // Only a Temporary checkup takes the defaults, so saved choices on other
                    // checkups are left as they are.
                    if (checkup.CheckupStatus == CheckupStatusTypes.Temporary)
                    {
                        // 결과 이용 동의는 검진일로 설정하기
                        checkup.IsResultUseAgreement = defaultValue.IsResultUseAgreement == 1;
                        // Both agreement dates are set to the checkup date, not to the current
                        // date.
                        checkup.ResultUseAgreementDate = checkup.CheckupDate;
                        checkup.ResultNotificationType = defaultValue.ResultNotificationType;
                        checkup.NoticeReceptionType = defaultValue.NoticeReceptionType;
                        checkup.IsMentalCheckupResultUseAgreement = defaultValue.IsMentalCheckupResultUseAgreement == 1;
                        checkup.MentalCheckupResultUseAgreementDate = checkup.CheckupDate;
                    }
                }
                
                // When no notification type is set, one is derived from the reception type; other
                // reception types, including None, leave it at None.
                if (checkup.ResultNotificationType == ResultNotificationTypes.None)
                {
                    switch (checkup.NoticeReceptionType)
                    {
                        // Example: DoNotReceive or ReceptionDesk both map to PrintReview.
                        case NoticeReceptionTypes.DoNotReceive:
                        case NoticeReceptionTypes.ReceptionDesk:
                            checkup.ResultNotificationType = ResultNotificationTypes.PrintReview;
                            break;
                        // Email reception maps to email notification.
                        case NoticeReceptionTypes.EmailTransmission:
                            checkup.ResultNotificationType = ResultNotificationTypes.EmailTransmission;
                            break;
                        // Kakaotalk takes the hospital default notification type; with no default
                        // setting it falls back to PrintReview.
                        case NoticeReceptionTypes.Kakaotalk:
                            checkup.ResultNotificationType = defaultValue?.ResultNotificationType ?? ResultNotificationTypes.PrintReview;
                            break;
                    }
                }
                
                // The page model is serialized to JSON and placed straight into the script call,
                // so the object arrives in SetValue as a literal argument.
                wVCheckupPatientInfo.CoreWebView2?.ExecuteScriptAsync($"SetValue(" + JsonConvert.SerializeObject(CheckupPatientInfoFactory.GetBizModel(checkup)) + ")");
                // Queued after SetValue on the same core, once the values have been sent.
                wVCheckupPatientInfo.CoreWebView2?.ExecuteScriptAsync("bodyResize()");
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }
        
        /// <summary>
        /// The page is docked to the top, so changing its height changes how much room is left for
        /// the result control below.
        /// </summary>
        public void SetWvCheckupPatientInfoHeight(int height)
        {
            wVCheckupPatientInfo.Height = height;
        }
        
        #endregion

        #region <<-- 검진항목(수검절차) 메뉴 -->>

        /// <summary>
        /// 이력 조회
        /// </summary>
        public async void ShowCheckupHistory()
        {
            // Errors are only logged; the history form is not opened in that case.
            try
            {
                if (_selectedExaminee.Checkup == null)
                {
                    return;
                }

                // Loads every checkup of the same patient number and drops the current one by ID.
                var listCheckupHistory = (await _checkupWorkflow.GetCheckupsAsync(_selectedExaminee.Checkup.PatientNumber)).Where(x => x.ID != _selectedExaminee.Checkup.ID).ToList();

                // Example: a patient with only the current checkup gives an empty list and the
                // no-history message.
                if (listCheckupHistory.Count <= 0)
                {
                    MessageBox.Show(Constants.Messages.NoCheckupHistory);
                    return;
                }
                
                // 이미 열려 있는 폼이 있으면 갱신하기
                foreach (var form in Application.OpenForms)
                {
                    // Open forms are matched by comparing the form's Name with the class name, so
                    // this relies on the form keeping its class name as Name.
                    if (typeof(FormCheckupHistory).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormCheckupHistory)form;
                        // The open window is refilled with the new list and brought forward
                        // instead of opening a second one.
                        item.Reload(listCheckupHistory);
                        item.BringToFront();
                        return;
                    }
                }
                
                // The new window is owned by the main form, so it stays in front of it and closes
                // with it.
                new FormCheckupHistory(listCheckupHistory, Settings.Default.IsDarkTheme)
                {
                    Owner = ControlHelper.GetForm(typeof(FormMain))
                }.Show();
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }

        /// <summary>
        /// 주소 설정
        /// </summary>
        public void ModifyAddress()
        {
            // Same reuse pattern as ShowCheckupHistory: refresh an open address form, or create
            // one.
            try
            {
                if (_selectedExaminee.Checkup == null)
                {
                    return;
                }

                // 이미 열려 있는 폼이 있으면 갱신하기
                foreach (var form in Application.OpenForms)
                {
                    if (typeof(FormModifyAddress).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormModifyAddress)form;
                        // The open form gets the current checkup and this form again, so it works
                        // on the examinee now selected.
                        item.Reload(_selectedExaminee.Checkup, this);
                        item.SetTheme(Settings.Default.IsDarkTheme);
                        item.BringToFront();
                        return;
                    }
                }

                // This form is passed in as well as the checkup, giving the address form a way
                // back to this screen.
                var frm = new FormModifyAddress(_selectedExaminee.Checkup, this);
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }

        /// <summary>
        /// 주소 변경 시 연락처, 이메일 저장
        /// </summary>
        public bool SavePatientContact(string telephone, string mobile, string email)
        {
            // Returns true only after validation passes and the database update succeeds; invalid
            // input, a failed update or an exception all return false.
            try
            {
                // 휴대폰 형식 확인
                string strMobile = mobile.Replace("-", "");  // '-'Dash 기호 있으면 없애기
                // Dashes are removed only for the check. Example: "010-1234-5678" is tested as
                // "01012345678", but the stored value keeps the dashes. Empty or blank input skips
                // the check; a null mobile throws in Replace and ends in the catch.
                if (!string.IsNullOrWhiteSpace(strMobile) && !GlobalUtil.IsValidPhone(strMobile))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NonValidPhone, AlertType.Error);
                    return false;
                }
                
                // 이메일 형식 확인
                if (!string.IsNullOrWhiteSpace(email) && !GlobalUtil.IsValidEmail(email))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NonValidEmail, AlertType.Error);
                    return false;
                }
                
                // The patient fields are changed before the database call, so the in-memory object
                // keeps the new values even if the update fails.
                _selectedExaminee.Checkup.Patient.Telephone = telephone;
                _selectedExaminee.Checkup.Patient.Mobile = mobile;
                _selectedExaminee.Checkup.Patient.Email = email;
                
                // DB저장
                if (!_checkupWorkflow.UpdatePatientContact(_selectedExaminee.Checkup))
                {
                    // A failed update returns false without an alert of its own.
                    return false;
                }
                
                // The success alert is shown only after the update reports success.
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Success);
                
                return true;
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return false;
            }
        }
        
        #endregion
        
        #region <<-- 수검 절차별 컨트롤 처리 -->>

        /// <summary>
        /// 수검항목에 따라 상단 메뉴버튼 조작
        /// </summary>
        public void SetMenuVisible(Checkup checkup, string tag)
        {
            // The tag names the selected procedure page and decides which buttons are shown;
            // errors are only logged.
            try
            {
                // Example: tag "StomachCancer" shows the exam fetch button, hides the
                // past-questionnaire button and hides all four mobile and tablet questionnaire
                // buttons.
                btnFetchExam.Visible = tag.In(new object[] {"GeneralFirst", "StomachCancer", "ColorectalCancer", "LiverCancerFirstHalf", "LiverCancerSecondHalf"});
                // Past questionnaires can only be fetched on the two questionnaire pages.
                btnFetchQuestionnaire.Visible = tag.In(new object[] { "GeneralQuestionnaire", "CancerQuestionnaire" });
                
                // Example: tag "GeneralSecond" hides both fetch buttons but still offers the
                // mobile and tablet questionnaire buttons when their conditions hold.
                if (tag.In(new object[] {"GeneralQuestionnaire", "GeneralSecond", "CancerQuestionnaire"}))
                {
                    // Both mobile buttons follow the one availability check for this checkup.
                    btnViewDdocdoc.Visible = btnFetchDdocdoc.Visible = _ddocdocWorkflow.IsDdocdocCheckupAvailable(checkup);

                    // Both tablet buttons appear only when LoadCheckup found at least one tablet
                    // questionnaire.
                    btnGetCheckupQuestionnaire.Visible = btnShowCheckupQuestionnaire.Visible = _selectedExaminee.CheckupQuestionnaires.Count > 0;
                }
                else
                {
                    // On every other page all four questionnaire buttons are hidden together.
                    btnViewDdocdoc.Visible = btnFetchDdocdoc.Visible = btnShowCheckupQuestionnaire.Visible = btnGetCheckupQuestionnaire.Visible = false;
                }
                
                // Printing is offered only when the status is outside the non-completed set.
                btnPrintDocument.Visible = !checkup.CheckupStatus.In(Constants.CommonObject.NonCompletedStatus);
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }
        
        #endregion
        
        #region <<-- 메뉴 포커스 배정 -->>
        
        /// <summary>
        /// 포커스를 첫번째 메뉴로 이동
        /// </summary>
        public void SetFocusMenuStrip()
        {
            // Gives keyboard focus to the exam fetch button as the first menu entry.
            btnFetchExam.Focus();
        }
        
        #endregion
        
        #region <<-- 모바일 문진 -->>

        /// <summary>
        /// 모바일문진 정보 설정
        /// </summary>
        /// <param name="receptionId"></param>
        /// <param name="addressJson"></param>
        /// <param name="email"></param>
        public void SetDdocdocInfo(string receptionId, AddressJson addressJson, string email)
        {
            // ReceptionId
            _selectedExaminee.Checkup.ReceptionId = receptionId;
            
            // Email
            if (!string.IsNullOrWhiteSpace(email))
            {
                // A non-empty email switches both the notification and the reception type to email
                // and stores the address on the patient.
                _selectedExaminee.Checkup.ResultNotificationType = ResultNotificationTypes.EmailTransmission;
                _selectedExaminee.Checkup.NoticeReceptionType = NoticeReceptionTypes.EmailTransmission;
                _selectedExaminee.Checkup.Patient.Email = email;
            }

            // ZipCode, Address
            if (!string.IsNullOrWhiteSpace(addressJson.ZipNo) && !string.IsNullOrWhiteSpace(addressJson.RoadAddrPart1) && !string.IsNullOrWhiteSpace(addressJson.AddrDetail))
            {
                // The address is replaced only when zip code, road address and detail are all
                // non-blank, so a partial address never overwrites the stored one.
                _selectedExaminee.Checkup.PostNumber = addressJson.ZipNo;
                // Example: road part "Main Rd 1" and detail "101" give "Main Rd 1 101".
                _selectedExaminee.Checkup.Address = addressJson.RoadAddrPart1 + ' ' + addressJson.AddrDetail;
                _selectedExaminee.Checkup.AddressJson = addressJson;
            }
            
            // 적용
            _checkupWorkflow.UpdateCheckup(_selectedExaminee.Checkup);
            // Both the checkup and the patient contact are written; their results are not checked
            // before the page is refreshed with isSetDefaultValue false, so hospital defaults are
            // not applied again.
            _checkupWorkflow.UpdatePatientContact(_selectedExaminee.Checkup);
            
            // 환자 정보 업데이트
            SetPatientInfo(_selectedExaminee.Checkup, false);
        }
        
        /// <summary>
        /// 문진 정보 설정
        /// </summary>
        /// <param name="ddocdocModel"></param>
        /// <param name="checkupResultCategoryDetailTypes"></param>
        /// <param name="isGetCheckupQuestionnaire"></param>
        public void SetDdocdocModel(object ddocdocModel, CheckupResultCategoryDetailTypes checkupResultCategoryDetailTypes, bool? isGetCheckupQuestionnaire = null)
        {
            // The mobile questionnaire model is handed to the result control, which fills the page
            // given by the category type.
            _ucExaminee.SetDdocdocModel(ddocdocModel, checkupResultCategoryDetailTypes, isGetCheckupQuestionnaire);
        }
        
        #endregion
        
        #region <<-- 과거문진 가져오기 -->>

        /// <summary>
        /// 과거문진 정보 설정
        /// </summary>
        /// <param name="generalQuestionnaire"></param>
        public void SetOldQuestionnaire(GeneralQuestionnaire generalQuestionnaire, CancerQuestionnaire cancerQuestionnaire)
        {
            // Either questionnaire is forwarded to the result control.
            _ucExaminee.SetOldQuestionnaire(generalQuestionnaire, cancerQuestionnaire);
        }
        
        #endregion
        
        #region <<-- 검진정보 저장 -->>
        
        /// <summary>
        /// 검진결과, 문진표 등을 DB에 저장
        /// </summary>
        /// <param name="ignoreNecessaryValue"></param>
        public async void SaveCheckup(bool ignoreNecessaryValue = false)
        {
            // Runs in two stages: first the top patient page is read and compared, then the result
            // pages are collected, checked and saved one by one. Each exit path resets _isSaving.
            try
            {
                // Set before the first await, so LoadCheckup cannot switch examinees while the
                // page is being read.
                _isSaving = true;
                
                // Records one save use, whatever the outcome.
                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.CheckupSave, "");

                // Both flags are written inside the continuation and read after it; awaiting the
                // continuation task makes sure it has finished first.
                var isCheckupInfoChanged = false;  // 상단 정보 체크하는 화면 - 변경됨
                var isSaveCheckupInfoFail = false; // 저장 실패
                // ExecuteScriptAsync returns the script's return value JSON-encoded, which is
                // deserialized into CheckupInfo. If the script call failed, reading result.Result
                // throws and the outer catch handles it.
                await wVCheckupPatientInfo.CoreWebView2.ExecuteScriptAsync($"getCheckupInfo()").ContinueWith(result =>
                {
                    var responseJson = JsonConvert.DeserializeObject<CheckupInfo>(result.Result);

                    // 검진 정보에서 알림과 수신 체크
                    var resultNotificationType = EnumUtil<ResultNotificationTypes>.GetEnum(responseJson.ResultNotificationType);
                    // A page without a notification type stops the whole save; return only leaves
                    // the lambda, so the flag carries the failure out.
                    if (resultNotificationType == ResultNotificationTypes.None)
                    {
                        isSaveCheckupInfoFail = true;
                        MessageBox.Show(Constants.Messages.NoNotificationType);
                        return;
                    }
                    
                    // The reception type is checked the same way after the notification type.
                    var noticeReceptionType = EnumUtil<NoticeReceptionTypes>.GetEnum(responseJson.NoticeReceptionType);
                    if (noticeReceptionType == NoticeReceptionTypes.None)
                    {
                        isSaveCheckupInfoFail = true;
                        MessageBox.Show(Constants.Messages.NoReceptionType);
                        return;
                    }

                    // The mental health agreement fields count as a change only when the checkup
                    // includes early psychosis or mental checkup details.
                    var isPsychosis = _selectedExaminee.Checkup.Details.EarlyPsychosis || _selectedExaminee.Checkup.Details.MentalCheckup;
                    
                    // 상단 정보 값 체크
                    isCheckupInfoChanged = _selectedExaminee.Checkup.IsResultUseAgreement != responseJson.IsResultUseAgreement
                                           || _selectedExaminee.Checkup.ResultUseAgreementDate != responseJson.ResultUseAgreementDate
                                           || _selectedExaminee.Checkup.ResultNotificationType != resultNotificationType
                                           || (isPsychosis && _selectedExaminee.Checkup.IsMentalCheckupResultUseAgreement != responseJson.IsMentalCheckupResultUseAgreement)
                                           || (isPsychosis && _selectedExaminee.Checkup.MentalCheckupResultUseAgreementDate != responseJson.MentalCheckupResultUseAgreementDate)
                                           || _selectedExaminee.Checkup.NoticeReceptionType != noticeReceptionType;

                    // Nothing changed on the page, so the checkup object is left as it is and the
                    // flag stays false.
                    if (!isCheckupInfoChanged)
                    {
                        return;
                    }
                    
                    // All six values are copied, including the mental health ones, once any
                    // compared value differs. They are written to the database by the explicit
                    // UpdateCheckup below only when no result page is pending.
                    _selectedExaminee.Checkup.IsResultUseAgreement = responseJson.IsResultUseAgreement;
                    _selectedExaminee.Checkup.ResultUseAgreementDate = responseJson.ResultUseAgreementDate;
                    _selectedExaminee.Checkup.ResultNotificationType = resultNotificationType;
                    _selectedExaminee.Checkup.NoticeReceptionType = noticeReceptionType;
                    _selectedExaminee.Checkup.IsMentalCheckupResultUseAgreement = responseJson.IsMentalCheckupResultUseAgreement;
                    _selectedExaminee.Checkup.MentalCheckupResultUseAgreementDate = responseJson.MentalCheckupResultUseAgreementDate;
                });
                
                // 체크화면 상단 정보 저장시 문제 있으면 종료
                if (isSaveCheckupInfoFail)
                {
                    // Reset here because this early return happens before the loading screen is
                    // shown.
                    _isSaving = false;
                    return;
                }

                // The overlay covers the screen while the results are collected and saved.
                SetLoadingVisible(true);   // 저장하는 동안에는 로딩화면 보이기
                // GetUnSavedResults is given the same flag; its continuation touches controls, so
                // all its work is moved to the UI thread through Invoke.
                await _ucExaminee.GetUnSavedResults(ignoreNecessaryValue).ContinueWith(collectResult =>
                {
                    Invoke(new Action(() =>
                    {
                        try
                        {
                            var listSendResult = collectResult.Result;
                            // An empty list covers two cases: only the top settings changed, or
                            // nothing changed at all.
                            if (listSendResult.Count <= 0)
                            {
                                SetLoadingVisible(false);
                                
                                // 변경된 상단 정보 저장
                                if (isCheckupInfoChanged)
                                {
                                    // Example: only the notification type was changed on the page;
                                    // the checkup is updated, and the alert appears only if the
                                    // update succeeds. _isSaving is reset either way.
                                    if (_checkupWorkflow.UpdateCheckup(_selectedExaminee.Checkup))
                                    {
                                        FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Save);
                                    }
                                    _isSaving = false;
                                    return;
                                }
                                
                                // Nothing changed anywhere, so the leftover dirty marks are
                                // cleared and the no-changes alert is shown.
                                _ucExaminee.RemoveAllDirtyMark();
                                
                                FormAlert.Instance.ShowAlert(Constants.Messages.NoChangedValues, AlertType.Error);
                                _isSaving = false;
                                return;
                            }
                            
                            var listNotSavedData = new List<SendResult>();
                            foreach (var sendResult in listSendResult)
                            {
                                // Entries with a blank result are skipped: not checked, not saved,
                                // and their dirty marks stay.
                                if (!string.IsNullOrWhiteSpace(sendResult.Result))
                                {
                                    // A failed value check stops the loop with a message listing
                                    // the problems; pages earlier in the list may already have
                                    // been saved.
                                    if (!CheckupUtil.CheckSaveValue(sendResult, out List<string> responseMessage))
                                    {
                                        SetLoadingVisible(false);
                                        MessageBox.Show(string.Join("\r\n", responseMessage));
                                        FormAlert.Instance.ShowAlert(Constants.Messages.SaveFail, AlertType.Error);

                                        _isSaving = false;
                                        return;
                                    }
                                    
                                    // 문제 없으면 저장 시도
                                    if (!_checkupWorkflow.SaveCheckupResult(_selectedExaminee.Checkup, sendResult.CheckupResultCategoryDetailType, sendResult.Result, ignoreNecessaryValue || sendResult.UnsavedNecessaryValueCount == 0))
                                    {
                                        // A page whose save returns false is kept for the warning
                                        // shown after the loop, and its dirty mark stays.
                                        listNotSavedData.Add(sendResult);
                                    }
                                    // 저장했으면 화면에 수정마크 삭제
                                    else
                                    {
                                        // Only pages saved successfully lose their dirty mark.
                                        _ucExaminee.RemoveDirtyMark(sendResult.CheckupResultCategoryDetailType);
                                    }
                                    
                                    // The last argument to SaveCheckupResult is true when
                                    // ignoreNecessaryValue is set or the page has no missing
                                    // required values. Example: ignoreNecessaryValue false and 3
                                    // missing values pass false and show an alert naming the page
                                    // and the count 3.
                                    if (!ignoreNecessaryValue && sendResult.UnsavedNecessaryValueCount > 0)
                                    {
                                        FormAlert.Instance.ShowAlert($"[{sendResult.PageName}] {sendResult.UnsavedNecessaryValueCount}개의\r\n\r\n입력되지 않은 항목이 있습니다.", AlertType.Error);
                                    }
                                }
                            }
                            
                            // Reset before the reload, so an exception during the reload still
                            // leaves the flag cleared.
                            _isSaving = false;
                            SetLoadingVisible(false);

                            // The checkup is read back from the database so the owner and the
                            // buttons show the stored status.
                            var checkup = _checkupWorkflow.GetCheckup(_selectedExaminee.Checkup.ID, true);
                            // Only the owner that exists is told; the other call is skipped by ?..
                            _formExaminee?.SetChangedCheckup(checkup, true);
                            _formPreInspectionEdit?.SetChangedCheckup(checkup);
                            // Save status buttons in the result control are refreshed from the
                            // reloaded checkup.
                            _ucExaminee.SetSaveStatusAtBtn(checkup);

                            if (listNotSavedData.Count > 0)
                            {
                                // Example: failed pages "A" and "B" give the text "[A, B]"
                                // followed by the failure notice, which is logged and shown.
                                var value = "[" + string.Join(", ", listNotSavedData.Select(x => x.PageName)) + "] 저장에 실패하였습니다.";

                                LogService.Instance.Error(value);
                                FormAlert.Instance.ShowAlert(value, AlertType.Warn);
                            }
                            else
                            {
                                FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Save);

                                // Automatic pre-inspection runs only when the setting does not
                                // exclude it, the screen came from the examinee list, every page
                                // saved and the reloaded status is Complete.
                                if (!Settings.Default.ExcludeAutoPreInspection)
                                {
                                    if (_formExaminee != null && checkup.CheckupStatus == CheckupStatusTypes.Complete)
                                    {
                                        // isAlert false skips the confirmation for checkups marked
                                        // as excluded.
                                        PreInspection(checkup, false, InspectionCaller.Save);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while saving resets the flag, reloads the selected page
                            // so edits shown match what is stored, hides the overlay and warns.
                            _isSaving = false;
                            _ucExaminee.ReloadSelectedWebView();
                            SetLoadingVisible(false);
                            FormAlert.Instance.ShowAlert(Constants.Messages.SaveError, AlertType.Warn);
                            LogService.Instance.Error(ex);
                        }
                    }));
                });
            }
            catch (Exception ex)
            {
                // Same recovery as the inner catch, for failures while reading the page or
                // collecting results.
                _isSaving = false;
                _ucExaminee.ReloadSelectedWebView();
                SetLoadingVisible(false);
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveError, AlertType.Warn);
                LogService.Instance.Error(ex);
            }
        }
        
        #endregion
        
        #region <<-- 사전점검 -->>

        /// <summary>
        /// Each guard returns quietly or after a prompt; only when all pass is a pre-inspection
        /// window opened for the single checkup.
        /// </summary>
        private void PreInspection(Checkup checkup, bool isAlert, InspectionCaller inspectionCaller)
        {
            try
            {
                // Called with null when nothing is selected; the button handler passes
                // _selectedExaminee?.Checkup.
                if (checkup == null)
                {
                    return;
                }

				// The callback below needs FormExaminee, so the pre-inspection edit path never
				// reaches it.
				if (_formExaminee == null)
				{
					return;
				}

                // An excluded checkup needs a Yes only when called from the button; the automatic
                // call after save passes isAlert false and goes on.
                if (checkup.IsExcludeInspection)
                {
                    if (isAlert)
                    {
                        if (MessageBox.Show(Constants.Messages.ExcludeInspection, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNo) != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                }

                // No results at all means there is nothing to inspect.
                if (checkup.CheckupResults.Any() == false)
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NoInspection, AlertType.Error);
                    return;
                }

                // A checkup with a non-completed status asks for confirmation before going on.
                if (checkup.CheckupStatus.In(Constants.CommonObject.NonCompletedStatus))
                {
                    if (MessageBox.Show(Constants.Messages.ConfirmInspection, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // The window gets a one-item list; its callback tells FormExaminee that this
                // checkup ID has changed.
                var frm = new FormPreInspection(new List<Checkup> {checkup}, (() =>
                {
                    _formExaminee.SetChangedCheckupId(checkup.ID, false);
                }), inspectionCaller);
                
                frm.Show();
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
            }
        }
        
        #endregion

        #region <<-- OnClick 이벤트 -->>
        
        /// <summary>
        /// 저장 버튼 클릭
        /// 검사결과내 모든 값의 존재 여부를 체크하지 않고 전체 저장
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Uses the default false, so missing required values are still reported and passed on
            // to SaveCheckupResult.
            SaveCheckup();
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text is set on every hover of the save button.
            toolTip.SetToolTip(btnSave,"단축키 (Ctrl + S)");
        }
        
        /// <summary>
        /// 사전점검 버튼
        /// </summary>
        private void btnPreInspection_Click(object sender, EventArgs e)
        {
            // The null-conditional turns no selection into a null checkup, which PreInspection
            // ignores; isAlert true lets it ask for confirmation.
            PreInspection(_selectedExaminee?.Checkup, true, InspectionCaller.BtnPreInspection);
        }

        /// <summary>
        /// 모바일문진 보기 버튼
        /// </summary>
        private void btnViewDdocdoc_Click(object sender, EventArgs e)
        {
            try
            {
                // Both a token and a reception id are needed to open the mobile questionnaire
                // page.
                var accessToken = _ddocdocWorkflow.GetAccessToken();
                var receptionId = _ddocdocWorkflow.GetReceptionId(_selectedExaminee.Checkup);

                // 예약정보 실패
                if (string.IsNullOrWhiteSpace(accessToken) || string.IsNullOrWhiteSpace(receptionId))
                {
                    // Either value missing shows the not-found alert and opens nothing.
                    FormAlert.Instance.ShowAlert(Constants.Messages.NotFoundDdocdocReserveInfo, AlertType.Error);
                    return;
                }
                
                // 접속 Url
                var sbIsRealServer = new StringBuilder();

                // Without the settings file the buffer stays empty, which selects the production
                // server.
                if (File.Exists(Constants.Ddocdoc.SeverSettingIniFilePathName))
                {
                    // Reads the key into a buffer of 4 characters, enough for a short flag value.
                    Win32.GetPrivateProfileString(Constants.Ddocdoc.ServerSettingSection, Constants.Ddocdoc.IsRealServerKey, "", sbIsRealServer, 4, Constants.Ddocdoc.SeverSettingIniFilePathName);
                }

                // Only the exact value "0" selects the test server; any other value or none
                // selects production.
                var isTestServer = sbIsRealServer.ToString().In(new object[]{ "0" });
                if (isTestServer)
                {
                    // The user is told before the test server page is opened.
                    MessageBox.Show(Constants.Messages.TestMode);
                }

                // The token and reception id go into the query string of the chosen server's
                // address.
                var ddocdocServer = isTestServer ? "https://test.qnr.ddocdoc.com/?emrAuthToken=" + accessToken + "&receiptId=" + receptionId : "https://qnr.ddocdoc.com/?emrAuthToken=" + accessToken + "&receiptId=" + receptionId;
                
                // 노출용 브라우저 실행
                var processStartInfo = new ProcessStartInfo();
                // The page opens through a separate browser program, not inside this form.
                processStartInfo.FileName = Constants.Ddocdoc.ALROMEXChromeFilePathName;  // 실행프로그램 파일 위치
                // Five quoted arguments: module, address, title, key and window handle constant,
                // in that order.
                processStartInfo.Arguments = "\"" + Constants.Ddocdoc.ALROMEXChromeModule + "\" \"" + ddocdocServer + "\" \"" + Constants.Ddocdoc.ALROMEXChromeTitle + "\" \"" + Constants.Ddocdoc.ALROMEXChromeKey + "\" \"" + Constants.Ddocdoc.ALROMEXChromeWindowHandle + "\"";  // 실행프로그램 파라미터
                Process.Start(processStartInfo);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        /// <summary>
        /// 모바일문진 가져오기 버튼
        /// </summary>
        private void btnFetchDdocdoc_Click(object sender, EventArgs e)
        {
            // Same reuse pattern: an open mobile questionnaire form is reloaded with this form, or
            // a new one is created.
            try
            {
                // 이미 열려 있는 폼이 있으면 갱신하기
                foreach (var form in Application.OpenForms)
                {
                    if (typeof(FormDdocdocQuestionnaire).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormDdocdocQuestionnaire)form;
                        item.Reload(this);
                        item.SetTheme(Settings.Default.IsDarkTheme);
                        item.BringToFront();
                        return;
                    }
                }

                // This form is passed in, so the questionnaire form can work with the current
                // examinee.
                var frm = new FormDdocdocQuestionnaire(this);
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 태블릿문진 보기 버튼
        /// </summary>
        private void btnShowCheckupQuestionnaire_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer is expected inside the manager folder of the install path.
                var q_path = Path.Combine(AlromexPathUtil.GetAlromexPath(), Constants.Uris.CheckupV2Manager, Constants.Uris.CheckupQuestionnaireViewerExe);
                if (!File.Exists(q_path))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.InstallCheckupV2Manager, AlertType.Success);
                    // If the viewer is missing, the installer runs silently and this thread waits
                    // for it to finish; the ?. covers a null process object.
                    Process.Start(Constants.Uris.CheckupV2ManagerInstaller, "/VERYSILENT")?.WaitForExit();
                }

                { // 파라메터 Log를 남기지 않기위해 중첩 스코프 적용
                    // The viewer is started even after an install, with login user id, password
                    // and checkup ID as quoted arguments.
                    Process.Start(new ProcessStartInfo(q_path)
                    {
                        Arguments = $"\"{Business.Configuration.Meta.LoginUser.UserId}\" \"{Business.Configuration.Meta.LoginUser.Password}\" \"{_selectedExaminee.Checkup.ID}\""
                    });
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 태블릿문진 가져오기 버튼
        /// </summary>
        private void btnGetCheckupQuestionnaire_Click(object sender, EventArgs e)
        {
            try
            {
                // The tablet questionnaires are read again first, so the form sees answers that
                // arrived after LoadCheckup.
                _selectedExaminee.CheckupQuestionnaires = _checkupWorkflow.GetCheckupQuestionnaires(_selectedExaminee.Checkup.ID).ToList();
                
                // 이미 열려 있는 폼이 있으면 갱신하기
                foreach (var form in Application.OpenForms)
                {
                    if (typeof(FormSetQuestionnaire).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormSetQuestionnaire)form;
                        // The open form is given the shared result control and selection object
                        // rather than copies of them.
                        item.Reload(_ucExaminee, _selectedExaminee);
                        item.SetTheme(Settings.Default.IsDarkTheme);
                        item.BringToFront();
                        return;
                    }
                }
                
                // The new form also gets FormExaminee, which is null in the pre-inspection edit
                // path.
                var frm = new FormSetQuestionnaire(_formExaminee, _ucExaminee, _selectedExaminee);
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 과거문진 가져오기 버튼
        /// </summary>
        private void btnFetchQuestionnaire_Click(object sender, EventArgs e)
        {
            // The history list keeps only other checkups dated before the current one whose status
            // is neither NotInput nor Temporary.
            try
            {
                // 선택 검진 건을 제외한 검진이력의 검진일 내림차순 정렬
                var listCheckupHistory = _checkupWorkflow.GetCheckups(_selectedExaminee.Checkup.PatientNumber).Where(x => x.ID != _selectedExaminee.Checkup.ID && x.CheckupDate < _selectedExaminee.Checkup.CheckupDate && !x.CheckupStatus.In(CheckupStatusTypes.NotInput, CheckupStatusTypes.Temporary)).OrderByDescending(x => x.CheckupDate).ToList();
                
                // 검진이력 없으면 종료
                if (listCheckupHistory.Count <= 0)
                {
                    // An empty list means no earlier questionnaire exists to copy from.
                    FormAlert.Instance.ShowAlert(Constants.Messages.NoOldQuestionnaire, AlertType.Error);
                    return;
                }
                
                foreach (var form in Application.OpenForms)
                {
                    if (typeof(FormFetchOldQuestionnaire).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormFetchOldQuestionnaire)form;
                        // The open form is refilled with the new list.
                        item.Reload(listCheckupHistory);
                        item.SetTheme(Settings.Default.IsDarkTheme);
                        item.BringToFront();
                        return;
                    }
                }

                // This form is passed so the chosen questionnaire can come back through
                // SetOldQuestionnaire.
                var frm = new FormFetchOldQuestionnaire(this, listCheckupHistory);
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 검사결과 가져오기 버튼
        /// </summary>
        private void btnFetchExam_Click(object sender, EventArgs e)
        {
            // 검사결과가져오기에 넣을 검사일자가 있도록
            _ucExaminee.FetchExamResult(false);
        }

        /// <summary>
        /// 조회 버튼
        /// </summary>
        private void btnInquiry_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu is built fresh on each click, so its items follow the current checkup.
                var btnContextMenu = new ContextMenu();
                var subMenu = new MenuItem("검사결과");
                
                subMenu.Click += inquiryExamResult_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                subMenu = new MenuItem("과거기록");
                subMenu.Click += inquiryPrescription_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                subMenu = new MenuItem("과거검진");
                subMenu.Click += inquiryCheckupHistory_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                // 일반검진 B타입은 심뇌혈관계 위험도 평가하지 않는다.
                if (_selectedExaminee.Checkup.CheckupDetails.Contains(CheckupDetailTypes.StandardType1) && !_selectedExaminee.Checkup.IsLifeTurningPoint)
                {
                    subMenu = new MenuItem("심뇌혈관질환 위험 평가");
                    subMenu.Click += Cardiovascular_Click;
                    btnContextMenu.MenuItems.Add(subMenu);
                }
                
                subMenu = new MenuItem("검진 동의서");
                subMenu.Click += CallConsentViewer_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                // Shown just below the button, at its left edge.
                btnContextMenu.Show(btnInquiry, new System.Drawing.Point(0, btnInquiry.Height));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        private void inquiryExamResult_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs the viewer call on the UI thread synchronously.
                Invoke(new Action(() =>
                {
                    // Passes user id, patient number, name, visit number and the checkup date
                    // formatted as yyyy-MM-dd.
                    IMInterfaceUtil.CallAlromexResultViewer(Business.Configuration.Meta.LoginUser.UserId, _selectedExaminee.Checkup.PatientNumber, _selectedExaminee.Checkup.Patient.Name, _selectedExaminee.Checkup.VisitNumber.ToString(), _selectedExaminee.Checkup.CheckupDate.ToString("yyyy-MM-dd"));
                }));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        private void inquiryPrescription_Click(object sender, EventArgs e)
        {
            try
            {
                // No checkup means no prescription history to show.
                if (_selectedExaminee.Checkup == null)
                {
                    return;
                }
                
                // 이미 열려 있는 폼이 있으면 갱신하기
                foreach (var form in Application.OpenForms)
                {
                    if (typeof(FormPrescriptionHistory).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormPrescriptionHistory)form;
                        // The open window is reloaded with the current checkup and themed again.
                        item.Reload(_selectedExaminee.Checkup);
                        item.SetTheme(Settings.Default.IsDarkTheme);
                        item.BringToFront();
                        return;
                    }
                }

                var frm = new FormPrescriptionHistory(_selectedExaminee.Checkup);
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        private void inquiryCheckupHistory_Click(object sender, EventArgs e)
        {
            // Shares the logic of ShowCheckupHistory, including its empty-history message.
            ShowCheckupHistory();
        }
        
        /// <summary>
        /// 심뇌혈관계 위험 평가
        /// </summary>
        private async void Cardiovascular_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the current questionnaire and first exam models from the result control
                // for the risk calculation.
                var checkup = _selectedExaminee.Checkup;
                // The cast applies to the awaited result before ??, so a missing page gives an
                // empty model and the factory always gets an object.
                var generalQuestionnaire = (GeneralQuestionnaire) await _ucExaminee.GetResult("GeneralQuestionnaire") ?? new GeneralQuestionnaire();
                var generalFirst = (GeneralFirst) await _ucExaminee.GetResult("GeneralFirst") ?? new GeneralFirst();
                // The risk model is built from the checkup and both page models.
                var cardiovascularRisk = CardiovascularFactory.GetBizModel(checkup, generalQuestionnaire, generalFirst);
                
                foreach (var form in Application.OpenForms)
                {
                    if (typeof(FormCardiovascularRisk).Name.Equals(((Form)form).Name))
                    {
                        var item = (FormCardiovascularRisk)form;
                        // An open risk window is themed and reloaded with the new values.
                        item.SetTheme(Settings.Default.IsDarkTheme);
                        item.Reload(checkup, cardiovascularRisk);
                        item.BringToFront();
                        return;
                    }
                }

                // A new window gets the checkup and the computed risk model.
                var frm = new FormCardiovascularRisk(checkup, cardiovascularRisk);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// 검진동의서
        /// </summary>
        private void CallConsentViewer_Click(object sender, EventArgs e)
        {
            try
            {
                // Same install-then-start pattern as the tablet viewer, for the consent viewer.
                var q_path = Path.Combine(AlromexPathUtil.GetAlromexPath(), Constants.Uris.CheckupV2Manager, Constants.Uris.CheckupConsentViewerExe);
                if (!File.Exists(q_path))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.InstallCheckupV2Manager, AlertType.Success);
                    Process.Start(Constants.Uris.CheckupV2ManagerInstaller, "/VERYSILENT")?.WaitForExit();
                }

                { // 파라메터 Log를 남기지 않기위해 중첩 스코프 적용
                    // Arguments are login user id, password and patient number, each quoted.
                    ProcessStartInfo processStartInfo = new ProcessStartInfo(q_path);
                    processStartInfo.Arguments = "\"" + Business.Configuration.Meta.LoginUser.UserId + "\" \"" + Business.Configuration.Meta.LoginUser.Password + "\" \"" + _selectedExaminee.Checkup.PatientNumber + "\"";
                    
                    Process.Start(processStartInfo);
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// 출력 버튼
        /// </summary>
        private void btnPrintDocument_Click(object sender, EventArgs e)
        {
            try
            {
                // The print menu is built on each click with two items.
                var btnContextMenu = new ContextMenu();

                var subMenu = new MenuItem("결과기록지 미리보기");
                subMenu.Click += recordSheetPreview_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                subMenu = new MenuItem("결과기록지 출력");
                subMenu.Click += recordSheetPrint_Click;
                btnContextMenu.MenuItems.Add(subMenu);

                // Shown just below the print button.
                btnContextMenu.Show(btnPrintDocument, new Point(0, btnPrintDocument.Height));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        private void recordSheetPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Previews a single-item list; the second argument is null.
                var frm = new FormRecordSheetPreview(new List<Checkup> { _selectedExaminee.Checkup }, null);
                
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        private void recordSheetPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // NotInput, Temporary and Incomplete checkups need an extra Yes before printing.
                if (_selectedExaminee.Checkup.CheckupStatus.In(CheckupStatusTypes.NotInput, CheckupStatusTypes.Temporary, CheckupStatusTypes.Incomplete))
                {
                    if (Constants.Messages.ConfirmNonCompletedCheckupPrint.Confirm() != DialogResult.Yes)
                    {
                        return;
                    }
                }

                // A second confirmation naming the patient is asked every time; both answers must
                // be Yes.
                if (("\'" + _selectedExaminee.Checkup.Patient.Name + "\'님의 결과기록지를 출력하시겠습니까?").Confirm() != DialogResult.Yes)
                {
                    return;
                }

                // The PDF form gets a one-item list, null and true.
                var frm = new FormRecordSheetPdf(new List<Checkup> { _selectedExaminee.Checkup }, null, true);
                
                frm.SetTheme(Settings.Default.IsDarkTheme);
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// 기타
        /// </summary>
        private void btnEtc_Click(object sender, EventArgs e)
        {
            try
            {
                // Four items: call chart, clear, apply defaults, save as complete.
                var btnContextMenu = new ContextMenu();
                var subMenu = new MenuItem("진료실 호출");
                
                subMenu.Click += callFwChart_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                subMenu = new MenuItem("초기화");
                subMenu.Click += clearValue_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                subMenu = new MenuItem("기본값 적용");
                subMenu.Click += setDefaultValue_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                subMenu = new MenuItem("입력완료로 저장");
                subMenu.Click += saveExamineeWithoutNecessaryCheck_Click;
                btnContextMenu.MenuItems.Add(subMenu);
                
                btnContextMenu.Show(btnEtc, new System.Drawing.Point(0, btnEtc.Height));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void callFwChart_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is sent or started without a selection.
                if (_selectedExaminee == null)
                {
                    return;
                }

                // Only the option value "1" selects AlromexChart. Any other value uses FwChart.
                var useNewChart = Business.Configuration.Meta.GetFOption(FOptionKeys.UseNewChart).Value == "1";
                if (useNewChart)
                {
                    // When the new chart program is chosen and running, the first matching process
                    // gets the message.
                    var chart = Process.GetProcessesByName("AlromexChart").FirstOrDefault();
                    if (chart != null)
                    {
                        // The payload is the patient number and the checkup date, joined by "!".
                        var data = $"{_selectedExaminee.Checkup.PatientNumber}!{_selectedExaminee.Checkup.CheckupDate:yyyy-MM-dd}";
                        // The text is stored as a global atom and its id is sent to the main
                        // window.
                        Win32.SendMessage(chart.MainWindowHandle, 0x43F, 0, Win32.GlobalAddAtom(data));
                        FormAlert.Instance.ShowAlert(Constants.Messages.CallFwChartSuccess, AlertType.Save);
                        return;
                    }
                }
                else
                {
                    // For the older chart program, window handles are collected and the one keyed
                    // "TfmMain" gets the message.
                    var listHandle = Win32.GetHandles("FwChart");
                    if (listHandle.Count > 0)
                    {
                        // This payload adds "!FORCE" after the patient number and date.
                        var data = $"{_selectedExaminee.Checkup.PatientNumber}!{_selectedExaminee.Checkup.CheckupDate:yyyy-MM-dd}!FORCE";
                        Win32.SendMessage(listHandle.FirstOrDefault(x => x.Key == "TfmMain").Value, 0x43E, 0, Win32.GlobalAddAtom(data));
                        FormAlert.Instance.ShowAlert(Constants.Messages.CallFwChartSuccess, AlertType.Save);
                        return;
                    }
                }

                // Reached only when no running chart instance was found; the chart is started with
                // login user id and password, and no patient data is sent.
                ProcessStartInfo ps;
                if (useNewChart)
                {
                    ps = new ProcessStartInfo(Path.Combine(AlromexPathUtil.GetAlromexPath(), "Chart\\AlromexChart.exe"));
                    ps.Arguments = "\"" + Business.Configuration.Meta.LoginUser.UserId + "\" \"" + Business.Configuration.Meta.LoginUser.Password + "\"";
                }
                else
                {
                    ps = new ProcessStartInfo(Path.Combine(AlromexPathUtil.GetAlromexPath(), "Exe\\FwChart.exe"));
                    ps.Arguments = "\"" + Business.Configuration.Meta.LoginUser.UserId + "\" \"" + Business.Configuration.Meta.LoginUser.Password + "\"";
                }
                
                // The success alert is shown once the process has been started.
                Process.Start(ps);
                FormAlert.Instance.ShowAlert(Constants.Messages.CallFwChartSuccess, AlertType.Save);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// 값 초기화
        /// </summary>
        private void clearValue_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a Yes answer clears the values in the result control.
                if (Constants.Messages.ConfirmClearValues.Confirm() != DialogResult.Yes)
                {
                    return;
                }
                
                _ucExaminee.ClearValues();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// 기본값 적용
        /// </summary>
        private void setDefaultValue_Click(object sender, EventArgs e)
        {
            try
            {
                // Defaults are applied only after the user confirms.
                if (Constants.Messages.ConfirmSetDefaultValue.Confirm() != DialogResult.Yes)
                {
                    return;
                }
                
                // The result control's current result is combined with user settings off the UI
                // thread, then applied back on the UI thread through Invoke.
                _ucExaminee.GetResult("").ContinueWith(task =>
                {
                    var defaultValue = _userSettingWorkflow.GetModelWithDefaultValueAndOrderJson(task.Result, _selectedExaminee.Checkup);
                    Invoke(new Action(()=>
                    { 
                        _ucExaminee.SetDefaultValue(defaultValue);
                    }));
                });
                // The completion alert appears once the work is scheduled; the values themselves
                // are set later by the continuation.
                FormAlert.Instance.ShowAlert(Constants.Messages.SetDefaultValueCompleted, AlertType.Success);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        /// <summary>
        /// 저장 버튼 3
        /// 검사결과내 전체에 대해 필수입력 여부에 상관없이 저장 후 '입력완료' 상태로 변경
        /// </summary>
        private void saveExamineeWithoutNecessaryCheck_Click(object sender, EventArgs e)
        {
            // Passing true suppresses the missing-value alerts and gives true as the last argument
            // to SaveCheckupResult for every page.
            SaveCheckup(true);
        }
        
        /// <summary>
        /// 사전점검 제외
        /// </summary>
        private void btnExcludeInspection_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is written first, then the checkup is read back so both owners and the
                // buttons see the new state.
                _checkupWorkflow.UpdateIsExcludeInspection(_selectedExaminee.Checkup.ID, true);
                var checkup = _checkupWorkflow.GetCheckup(_selectedExaminee.Checkup.ID, false);
                // FormExaminee refreshes the checkup, while FormPreInspectionEdit removes it from
                // its list.
                _formExaminee?.SetChangedCheckup(checkup, true);
                _formPreInspectionEdit?.RemoveCheckupList(checkup);
                _ucExaminee.SetSaveStatusAtBtn(checkup);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
        
        #endregion
    }
}
