using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 질환 확인: before the automatic judgment, lists the diseases answered as diagnosed without
    /// medication (DiseaseCheck page). Yes judges them as diseases (D type), No judges without them.
    /// </summary>
    public partial class FormCheckupDiseaseCheck : Form
    {
        private readonly DTypeDiseases _diseases;

        public FormCheckupDiseaseCheck(DTypeDiseases diseases)
        {
            InitializeComponent();

            _diseases = diseases;
            wvDiseaseCheck.Source = new Uri(Constants.Uris.DiseaseCheck);
        }

        private async void wvDiseaseCheck_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvDiseaseCheck.EnsureCoreWebView2Async(null);
                wvDiseaseCheck.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                wvDiseaseCheck.CoreWebView2.ExecuteScriptAsync("setDiseases(" + JsonConvert.SerializeObject(_diseases) + ")");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
