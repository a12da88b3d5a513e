using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 상담문장: the advice sentence library of one advice field (advice page with AdviceBridge).
    /// A chosen sentence goes into that field of the UcExaminee page.
    /// </summary>
    public partial class FormAdvice : Form
    {
        private UcExaminee _ucExaminee;

        private Advice _advice;

        public FormAdvice(UcExaminee ucExaminee, Advice advice)
        {
            InitializeComponent();

            _ucExaminee = ucExaminee;
            _advice = advice;
            wvAdvice.Source = new Uri(Constants.Uris.CheckupAdviceHtml);
        }

        /// <summary>
        /// Opens the library of another advice field in the open form. Before the page is loaded
        /// the values wait for NavigationCompleted.
        /// </summary>
        public void Reload(UcExaminee ucExaminee, Advice advice)
        {
            _ucExaminee = ucExaminee;
            _advice = advice;
            LoadAdvice();
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = wvAdvice.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            wvAdvice.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// The bridge is registered again for each advice, so the page always works on the field
        /// that opened the form; the page gets the field's type to send the sentence back with.
        /// </summary>
        private void LoadAdvice()
        {
            if (wvAdvice.CoreWebView2 == null)
            {
                return;
            }

            wvAdvice.CoreWebView2.AddHostObjectToScript("bridge", new AdviceBridge(this, _ucExaminee, _advice));
            wvAdvice.CoreWebView2.ExecuteScriptAsync($"load({(int)_advice.AdviceLibraryType})");
        }

        private async void wvAdvice_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvAdvice.EnsureCoreWebView2Async(null);
                wvAdvice.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                LoadAdvice();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
