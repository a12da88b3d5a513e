using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 로그인: the login page (Login.html) with LoginBridge, shown in the main window's content panel.
    /// </summary>
    public partial class FormLogin : Form
    {
        #region ===[ Private 필드 ]===

        private readonly FormMain _formMain;

        private readonly ILoginWorkflow _loginWorkflow;

        #endregion

        public FormLogin(FormMain formMain)
        {
            InitializeComponent();

            _formMain = formMain;
            _loginWorkflow = DependencyResolver.Get<ILoginWorkflow>();

            webView.Source = new Uri(Uris.LoginHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// 로그인: called by the page through LoginBridge. Only a PC registered in the EMR may log in; each
        /// outcome other than success is shown on the page. On success the id is kept when asked, Meta takes the
        /// user and the main window opens.
        /// </summary>
        public void Login(string id, string pwd, bool saveLoginId)
        {
            try
            {
                if (!_loginWorkflow.IsExistAuthentication())
                {
                    ShowMessage(Messages.NotAuthenticatedPc);
                    return;
                }

                var result = _loginWorkflow.Login(id, pwd);

                switch (result)
                {
                    case LoginResultTypes.Success:
                        break;

                    case LoginResultTypes.InvalidUser:
                        ShowMessage(Messages.InvalidUser);
                        return;

                    case LoginResultTypes.NoPermissions:
                        ShowMessage(Messages.NoPermissions);
                        return;

                    case LoginResultTypes.PasswordsExceedMaximum:
                        ShowMessage(Messages.PasswordsExceedMaximum);
                        return;

                    default:
                        ShowMessage(Messages.Errors.BasicErrorMsg);
                        return;
                }

                Settings.Default.LoginId = saveLoginId ? id : string.Empty;
                Settings.Default.Save();

                Meta.SetLoginUser(id);
                _formMain.CompleteLogin();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                ShowMessage(Messages.Errors.BasicErrorMsg);
            }
        }

        private void ShowMessage(string message)
        {
            webView.CoreWebView2?.ExecuteScriptAsync($"showMessage({JsonConvert.SerializeObject(message)})");
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new LoginBridge(this));
                SetTheme(Settings.Default.IsDarkTheme);

                if (!string.IsNullOrEmpty(Settings.Default.LoginId))
                {
                    await webView.CoreWebView2.ExecuteScriptAsync($"setLoginId({JsonConvert.SerializeObject(Settings.Default.LoginId)})");
                }

                _formMain.LoginPageReady();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
