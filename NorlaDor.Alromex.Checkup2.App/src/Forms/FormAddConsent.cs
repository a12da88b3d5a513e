/*
 * Hosts the consent-sample editor page in a WebView2 and saves what the page sends back. The
 * constructor stores the image path and sample, then starts navigation. Until the page's core
 * exists, Reload only updates the fields and the window title. NavigationCompleted then registers
 * AddConsentBridge, applies the saved theme and runs Reload again to push the sample into the
 * page. The page calls SaveConsentSample through the bridge; it validates the title, fills the
 * sample, stages the image next to the program for the upload, refreshes the owning UcConsent list
 * and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 동의서 양식 등록/수정, opened from UcConsent: a new sample from an image the user chose, or a
    /// stored sample (null for a new one). AddConsentHtml edits the title, the checkups the sample is
    /// used for and the fields placed on the image; saving uploads the image to UBRS through
    /// ICheckupConsentWorkflow.
    /// </summary>
    public class FormAddConsent : Form
    {
        #region ===[ Private 필드 ]===

        private readonly ICheckupConsentWorkflow _checkupConsentWorkflow;

        /// <summary>
        /// The list that opened the form; SaveConsentSample reloads it after a successful save.
        /// </summary>
        private UcConsent _ucConsent;

        /// <summary>
        /// Local path of the image that is shown and uploaded; it also supplies the extension for a
        /// new sample's file name.
        /// </summary>
        private string _imagePath;

        /// <summary>
        /// Null while a new sample is being registered, in which case SaveConsentSample builds a
        /// fresh one.
        /// </summary>
        private CheckupConsentSample _checkupConsentSample;

        private WebView2 webView;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormAddConsent(UcConsent ucConsent, string imagePath, CheckupConsentSample checkupConsentSample)
        {
            InitializeComponent();

            _checkupConsentWorkflow = DependencyResolver.Get<ICheckupConsentWorkflow>();
            // Reload runs before Source is set, so CoreWebView2 is still null here and only the
            // fields and the title change; the page gets the data after NavigationCompleted.
            Reload(ucConsent, imagePath, checkupConsentSample);
            webView.Source = new Uri(Constants.Uris.AddConsentHtml);
        }

        public void Reload(UcConsent ucConsent, string imagePath, CheckupConsentSample checkupConsentSample)
        {
            _ucConsent = ucConsent;
            _imagePath = imagePath;
            _checkupConsentSample = checkupConsentSample;
            Text = checkupConsentSample == null ? "동의서 양식 등록" : "동의서 양식 수정";

            webView.CoreWebView2?.ExecuteScriptAsync($"setConsentSample({JsonConvert.SerializeObject(new { Title = _checkupConsentSample?.Title ?? "", ActivatedCheckup = _checkupConsentSample?.ActivatedCheckup ?? new ActivatedCheckup(), Annotations = _checkupConsentSample?.Annotations ?? new List<Annotation>(), FileUrl = $"file:///{_imagePath}".Replace("\\", "/") })})");
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = webView.DefaultBackgroundColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            // A bool formats as True or False, so the page receives the string 'True' or 'False'.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await webView.EnsureCoreWebView2Async();
                // Registered on every completed navigation, after EnsureCoreWebView2Async has made
                // sure the core exists, so a reloaded page gets the bridge again.
                webView.CoreWebView2.AddHostObjectToScript("bridge", new AddConsentBridge(this));
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                Reload(_ucConsent, _imagePath, _checkupConsentSample);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- 저장 -->>

        /// <summary>
        /// The title must be given and differ from the other samples'. A new sample gets a file name of
        /// its own under which UBRS keeps it; the workflow uploads the image from the program's folder
        /// under that name, so it is copied there first and removed after. The local copy that UcConsent
        /// shows is dropped, so the list fetches what UBRS now holds.
        /// </summary>
        public bool SaveConsentSample(string title, ActivatedCheckup activatedCheckup, List<Annotation> annotations)
        {
            // A null or blank title, such as three spaces, trims to empty and is rejected before
            // anything is read or written.
            title = (title ?? string.Empty).Trim();
            if (title.Length == 0)
            {
                FormAlert.Instance.ShowAlert(this, Constants.Messages.ConsentTitleIsEmpty, (int)AlertType.Error);
                return false;
            }

            // A new sample's name is a 32-hex-digit GUID plus the image's extension. The duplicate
            // check skips the sample with the same ID, so an edited sample can be saved under its
            // own title.
            var sample = _checkupConsentSample ?? new CheckupConsentSample { UBRSPathName = Guid.NewGuid().ToString("N") + Path.GetExtension(_imagePath) };
            if (_checkupConsentWorkflow.GetAllCheckupConsentSample().Any(x => x.ID != sample.ID && x.Title == title))
            {
                FormAlert.Instance.ShowAlert(this, Constants.Messages.AlreadyExistConsentTitle, (int)AlertType.Error);
                return false;
            }

            // The using block releases the file, which Image.FromFile holds until disposed, before
            // it is copied below. A missing or unreadable image throws out to
            // AddConsentBridge.Save, which logs the error and returns false.
            using (var image = Image.FromFile(_imagePath))
            {
                sample.Width = image.Width;
                sample.Height = image.Height;
            }

            sample.Title = title;
            sample.ActivatedCheckup = activatedCheckup;
            sample.Annotations = annotations;
            sample.FullFilePathName = _imagePath;
            sample.ModifiedDateTime = DateTime.Now;

            var uploadFile = Path.Combine(Application.StartupPath, sample.UBRSPathName);
            // When the chosen image already is that file in the program folder, nothing is copied,
            // so the finally block does not delete the user's image.
            var isCopied = !string.Equals(Path.GetFullPath(_imagePath), Path.GetFullPath(uploadFile), StringComparison.OrdinalIgnoreCase);
            if (isCopied)
            {
                File.Copy(_imagePath, uploadFile, true);
            }

            bool isSaved;
            try
            {
                isSaved = _checkupConsentWorkflow.SaveCheckupConsentSample(sample);
            }
            finally
            {
                // The staged copy is removed even when the save throws.
                if (isCopied)
                {
                    File.Delete(uploadFile);
                }
            }

            if (!isSaved)
            {
                FormAlert.Instance.ShowAlert(this, Constants.Messages.SaveFail, (int)AlertType.Error);
                return false;
            }

            // A cached copy of this sample under ConsentSamplePath is deleted unless it is the
            // very image being edited, so that UcConsent fetches the uploaded version.
            var shownFile = Path.Combine(Constants.Uris.ConsentSamplePath, sample.UBRSPathName);
            if (File.Exists(shownFile) && !string.Equals(Path.GetFullPath(shownFile), Path.GetFullPath(_imagePath), StringComparison.OrdinalIgnoreCase))
            {
                File.Delete(shownFile);
            }

            _ucConsent.LoadConsentSamples();
            FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Success);
            Close();
            return true;
        }

        #endregion

        #region <<-- Designer -->>

        /// <summary>
        /// NavigationCompleted is wired here, before the constructor sets Source, so the first
        /// navigation reaches the handler.
        /// </summary>
        private void InitializeComponent()
        {
            webView = new WebView2();
            ((ISupportInitialize)webView).BeginInit();
            SuspendLayout();
            webView.CreationProperties = null;
            webView.DefaultBackgroundColor = Color.White;
            webView.Dock = DockStyle.Fill;
            webView.Name = "webView";
            webView.ZoomFactor = 1D;
            webView.NavigationCompleted += webView_NavigationCompleted;

            Controls.Add(webView);
            ClientSize = new Size(1100, 800);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormAddConsent";
            Text = "동의서 양식 등록";
            ((ISupportInitialize)webView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
