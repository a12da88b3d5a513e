using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.DI;
using NorlaDor.Alromex.Checkup2.App.Etc;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using SimpleInjector;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// Main window: the title bar with the login user, zoom, theme, manuals and logout, the menu of work screens,
    /// and the content panel that holds the open screen (or the login page) as a child form.
    /// </summary>
    public partial class FormMain : Form
    {
        #region ===[ Private 필드 ]===

        /// <summary>
        /// Start values of the three-argument start (user id, password, checkup ID); null on a plain start.
        /// </summary>
        private readonly string _startUserId;

        private readonly string _startPassword;

        private readonly string _startCheckupId;

        private FormLogin _formLogin;

        /// <summary>
        /// True once the three-argument start has logged in with its values.
        /// </summary>
        private bool _isStartLoginDone;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormMain()
        {
            InitializeComponent();

            // 비지니스 컨테이너 생성: Meta and Library resolve their services from it when first touched.
            var checkupKernelFactory = new CheckupKernelFactory(new Container());
            DependencyResolver.SetContainer(checkupKernelFactory.Container);
            Meta.Initialize();

            FormMainMeta.Initialize(new MainFormInfo
            {
                FormMainPnlTitleBarHeight = pnlTitleBar.Height,
                FormMainPnlMenuWidth = pnlMenu.Width
            });

            SetTheme(Settings.Default.IsDarkTheme);
            SetlblZoomFactor(Settings.Default.UcExamineeZoomFactor);
            ShowLogin();
        }

        /// <summary>
        /// 기초 검사 (PC 설문, 설문 검사, 설문 검사 모바일): the caller passes the user id, password and checkup ID,
        /// as this program passes them to its sibling programs. The user is logged in with them once the login
        /// page is ready (LoginPageReady), and the examinee screen is opened.
        /// </summary>
        public FormMain(string userId, string password, string checkupId) : this()
        {
            _startUserId = userId;
            _startPassword = password;
            _startCheckupId = checkupId;
        }

        /// <summary>
        /// Called by FormLogin once its page is ready, so that the page shows the login's messages: the
        /// three-argument start logs in with its values on the first login page.
        /// </summary>
        public void LoginPageReady()
        {
            if (_startUserId != null && !_isStartLoginDone)
            {
                _isStartLoginDone = true;
                _formLogin?.Login(_startUserId, _startPassword, false);
            }
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing)
            {
                return;
            }

            var message = IsUnSavedCheckup() ? Messages.ConfirmUnSaveValue : Messages.ConfirmTerminateProgram;
            e.Cancel = MsgBox.Confirm(message) != DialogResult.Yes;
        }

        #endregion

        #region <<-- 로그인 / 로그아웃 -->>

        /// <summary>
        /// Called by FormLogin once Meta holds the login user: shows the user, brings the module's tables up to
        /// date, opens the menu and shows the temporary notice.
        /// </summary>
        public void CompleteLogin()
        {
            _formLogin?.Close();
            _formLogin = null;

            lblUserInfo.Text = $"{Meta.LoginUser?.Name} ({Meta.LoginUser?.UserId})";
            lblScreenTitle.Text = string.Empty;
            pnlMenu.Enabled = true;

            try
            {
                var result = DependencyResolver.Get<IModuleSettingWorkflow>().ExecuteTool();
                LogService.Instance.Info($"ExecuteTool: {result}");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                MsgBox.Error(Messages.Errors.FailChangeSchema);
            }

            if (Settings.Default.TemporarilyNoticeDateTime == DateTime.MinValue)
            {
                var formTemporarilyNotice = new FormTemporarilyNotice { Owner = this };
                formTemporarilyNotice.SetTheme(Settings.Default.IsDarkTheme);
                formTemporarilyNotice.Show();
            }

            // 기초 검사: the examinee screen takes the checkup ID from GetStartCheckupId.
            if (_startCheckupId != null)
            {
                btnExaminee.PerformClick();
            }
        }

        /// <summary>
        /// The checkup ID of the three-argument start, or null.
        /// </summary>
        public string GetStartCheckupId()
        {
            return _startCheckupId;
        }

        /// <summary>
        /// Closes every screen and shows the login page in the content panel.
        /// </summary>
        private void ShowLogin()
        {
            foreach (var form in pnlMain.Controls.OfType<Form>().ToList())
            {
                form.Close();
            }

            lblUserInfo.Text = string.Empty;
            lblScreenTitle.Text = string.Empty;
            pnlMenu.Enabled = false;

            _formLogin = OpenChildForm(new FormLogin(this));
        }

        private void btnLogout_Click(object sender, EventArgs e)
        {
            try
            {
                if (_formLogin != null)
                {
                    return;
                }

                if (IsUnSavedCheckup() && MsgBox.Confirm(Messages.ConfirmLogout) != DialogResult.Yes)
                {
                    return;
                }

                ShowLogin();
                FormAlert.Instance.ShowAlert(this, Messages.Logout, (int)AlertType.Info);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- 화면 열기 -->>

        /// <summary>
        /// Shows a work screen in the content panel as a child form and returns the one shown. When a screen of
        /// the same type is already open, that one is brought to the front and the new one is disposed.
        /// </summary>
        public T OpenChildForm<T>(T form) where T : Form
        {
            var openForm = pnlMain.Controls.OfType<T>().FirstOrDefault();

            if (openForm != null && !ReferenceEquals(openForm, form))
            {
                form.Dispose();
                form = openForm;
            }
            else if (openForm == null)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                pnlMain.Controls.Add(form);
                form.Show();
            }

            form.BringToFront();
            lblScreenTitle.Text = form.Tag as string ?? string.Empty;
            return form;
        }

        /// <summary>
        /// 수검자: opens FormExaminee (FormMain.Checkup.cs).
        /// </summary>
        private void btnExaminee_Click(object sender, EventArgs e)
        {
            try
            {
                OpenExaminee();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        partial void OpenExaminee();

        /// <summary>
        /// 출력/청구: opens FormPrintAndClaim (FormMain.PrintAndClaim.cs).
        /// </summary>
        private void btnPrintAndClaim_Click(object sender, EventArgs e)
        {
            try
            {
                OpenPrintAndClaim();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        partial void OpenPrintAndClaim();

        /// <summary>
        /// 설정: opens FormSetting on its first page.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                OpenSetting(0);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- 테마 -->>

        private void btnDarkMode_Click(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.IsDarkTheme = !Settings.Default.IsDarkTheme;
                Settings.Default.Save();
                SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Colours the window and hands the theme to the open screens and pages: each child form and owned
        /// window that has a SetTheme(bool), as the screens of this program do.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = pnlMain.BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            pnlTitleBar.BackColor = isDarkMode ? Themes.Dark.ControlBackColor1 : Themes.Light.MainBackColor;
            pnlMenu.BackColor = isDarkMode ? Themes.Dark.ControlBackColor3 : Themes.Light.NavBtnBackColorNormal;
            lblProgramName.ForeColor = lblScreenTitle.ForeColor = lblUserInfo.ForeColor = lblZoomFactor.ForeColor =
                isDarkMode ? Themes.Dark.PlainText : Themes.Light.ControlForeColor1;

            foreach (var button in new[] { btnZoomOut, btnZoomIn, btnManual, btnDarkMode, btnLogout })
            {
                button.BackColor = isDarkMode ? Themes.Dark.ButtonBackColor : Themes.Light.ButtonBackColor;
                button.ForeColor = isDarkMode ? Themes.Dark.ControlForeColor1 : Themes.Light.ControlForeColor1;
            }

            foreach (var button in new[] { btnExaminee, btnPrintAndClaim, btnSetting })
            {
                button.BackColor = isDarkMode ? Themes.Dark.NavBtnBackColorNormal : Themes.Light.NavBtnBackColorNormal;
                button.ForeColor = isDarkMode ? Themes.Dark.NavBtnForeColorNormal : Themes.Light.NavBtnForeColorNormal;
            }

            btnDarkMode.Text = isDarkMode ? Labels.DarkModeOn : Labels.DarkModeOff;

            foreach (var form in pnlMain.Controls.OfType<Form>().Concat(OwnedForms))
            {
                form.GetType().GetMethod("SetTheme", new[] { typeof(bool) })?.Invoke(form, new object[] { isDarkMode });
            }
        }

        #endregion

        #region <<-- 배율 -->>

        /// <summary>
        /// 배율을 표시합니다.
        /// </summary>
        public void SetlblZoomFactor(double zoomFactor)
        {
            // Truncated as ViewUtil.GetZoomFactorPercentage does: 1.256 shows "125%".
            lblZoomFactor.Text = string.Format("{0}%", Math.Truncate(zoomFactor * 100));
        }

        private void btnZoomIn_Click(object sender, EventArgs e)
        {
            try
            {
                ZoomCheckup(true);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnZoomOut_Click(object sender, EventArgs e)
        {
            try
            {
                ZoomCheckup(false);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Zooms the result pages of the examinee editor in the open screen (FormMain.Checkup.cs).
        /// </summary>
        partial void ZoomCheckup(bool isZoomIn);

        /// <summary>
        /// Tells whether the examinee editor in the open screen holds unsaved results (FormMain.Checkup.cs).
        /// </summary>
        partial void CheckUnSavedCheckup(ref bool isUnSaved);

        private bool IsUnSavedCheckup()
        {
            var isUnSaved = false;
            CheckUnSavedCheckup(ref isUnSaved);
            return isUnSaved;
        }

        #endregion

        #region <<-- 매뉴얼 -->>

        private void btnManual_Click(object sender, EventArgs e)
        {
            cmsManual.Show(btnManual, 0, btnManual.Height);
        }

        private void cmsManual_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // Each item's Tag holds the manual file, or the folder of update statements.
                Process.Start((string)e.ClickedItem.Tag);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                MsgBox.Warning(Messages.Errors.FileNotFound);
            }
        }

        #endregion
    }
}
