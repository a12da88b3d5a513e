/*
 * Shows and manages the stored consent samples in a WebView2 page. The constructor points the view
 * at a local HTML page, and the rest waits for that page to load: the navigation handler registers
 * a bridge object, applies the theme and calls LoadConsentSamples. LoadConsentSamples checks
 * UBRSUtil.CreateUBRS and, on success, reads the samples from the workflow ordered by OrderNumber,
 * turns each into a ConsentSampleResponse, serializes them to JSON and pushes them into the page
 * by script. The add button, disabled until a load succeeds, merges the chosen images into one
 * file and hands it to a FormAddConsent, reusing one that is already open.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using System;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    public partial class UcConsent : UserControl
    {
        /// <summary>
        /// Resolved once in the constructor and used by LoadConsentSamples to read the samples.
        /// </summary>
        private readonly ICheckupConsentWorkflow _checkupConsentWorkflow;

        public UcConsent()
        {
            InitializeComponent();

            _checkupConsentWorkflow = DependencyResolver.Get<ICheckupConsentWorkflow>();

            // Setting Source starts navigation, and nothing is loaded until
            // webView_NavigationCompleted runs, so CoreWebView2 can still be null before then.
            webView.Source = new Uri(Constants.Uris.SettingConsentHtml);
        }

        public void SetTheme(bool isDarkMode)
        {
            // The chained assignment gives the page's default background and this control's
            // BackColor the same colour: MainBackColor for dark, MainBackColor2 for light.
            var backColor = webView.DefaultBackgroundColor = BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;

            webView.BackColor = backColor;
            // Skipped while CoreWebView2 is null; the bool reaches the script as the text True or
            // False.
            webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");

            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;

            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;

            lblInfo.ForeColor = lblInfo2.ForeColor = lblInfo3.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            btnAddConsent.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
        }

        /// <summary>
        /// Turns each set activation flag into a display name, in the fixed order of the checks
        /// below, and joins them, so GeneralFirst and LiverCancer both set give two names separated
        /// by a comma and a space. Any exception is logged and null is returned, which appears as a
        /// null entry in the JSON array.
        /// </summary>
        private static ConsentSampleResponse GetConsentSampleResponse(CheckupConsentSample checkupConsentSample)
        {
            try
            {
                var activatedTypeNames = new List<string>();

                if (checkupConsentSample.ActivatedCheckup.GeneralFirst)
                {
                    activatedTypeNames.Add("일반검진");
                }

                if (checkupConsentSample.ActivatedCheckup.MentalCheckup)
                {
                    activatedTypeNames.Add("정신건강검사");
                }

                if (checkupConsentSample.ActivatedCheckup.LifeStyle)
                {
                    activatedTypeNames.Add("생활습관");
                }
                
                if (checkupConsentSample.ActivatedCheckup.StomachCancer)
                {
                    activatedTypeNames.Add("위암");
                }

                if (checkupConsentSample.ActivatedCheckup.OccultBlood)
                {
                    activatedTypeNames.Add("대장암(분변)");
                }

                if (checkupConsentSample.ActivatedCheckup.Colonoscopy)
                {
                    activatedTypeNames.Add("대장암(내시경)");
                }

                if (checkupConsentSample.ActivatedCheckup.LiverCancer)
                {
                    activatedTypeNames.Add("간암");
                }

                if (checkupConsentSample.ActivatedCheckup.BreastCancer)
                {
                    activatedTypeNames.Add("유방암");
                }

                if (checkupConsentSample.ActivatedCheckup.CervicalCancer)
                {
                    activatedTypeNames.Add("자궁경부암");
                }

                var imagePath = Path.Combine(Constants.Uris.ConsentSamplePath, checkupConsentSample.UBRSPathName);

                // if file is not exists, try to get file from UBRS.
                if (!File.Exists(imagePath))
                {
                    // A non-zero result is only logged; the response is still built and its
                    // FileUrl may point at a file that does not exist.
                    var getUBRSResult = UBRSUtil.GetFile(checkupConsentSample.UBRSPathName, imagePath);

                    if (getUBRSResult != 0)
                    {
                        LogService.Instance.Error(UBRSUtil.GetErrorMsg(getUBRSResult));
                    }
                }

                return new ConsentSampleResponse
                {
                    ID = checkupConsentSample.ID,
                    OrderNumber = checkupConsentSample.OrderNumber,
                    Title = checkupConsentSample.Title,
                    ActivatedTypeNames = string.Join(", ", activatedTypeNames),
                    FileUrl = $"file:///{imagePath}".Replace("\\", "/"),
                    ModifiedDateTime = checkupConsentSample.ModifiedDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                };
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);

                return null;
            }
        }

        /// <summary>
        /// With isUpdateOrderNumber true the page also runs updateOrderNumber once the samples have
        /// been set.
        /// </summary>
        public void LoadConsentSamples(bool isUpdateOrderNumber = false)
        {
            Task.Run(() =>
            {
                // Invoke moves the whole body, including CreateUBRS and the sample reads, onto the
                // UI thread, and the pool thread waits until it finishes.
                Invoke(new Action(() =>
                {
                    try
                    {
                        if (!Directory.Exists(Constants.Uris.ConsentSamplePath))
                        {
                            // The null check throws instead of passing a null path to
                            // CreateDirectory.
                            Directory.CreateDirectory(Constants.Uris.ConsentSamplePath ?? throw new InvalidOperationException());
                        }

                        webView.CoreWebView2?.ExecuteScriptAsync($"setLoaderDisplay(true)");
                        btnAddConsent.Text = Constants.Literals.Loading;

                        var result = UBRSUtil.CreateUBRS();

                        // Results 0 and 409 both count as success; any other code is logged and
                        // shown, the button stays disabled with the error text, and the loader is
                        // hidden before returning.
                        if (!result.In(0, 409))
                        {
                            var errorMessage = UBRSUtil.GetErrorMsg(result);

                            LogService.Instance.Error(errorMessage);
                            MessageBox.Show(errorMessage);

                            btnAddConsent.Enabled = false;
                            btnAddConsent.Text = Constants.Literals.UBRSError;
                            webView.CoreWebView2?.ExecuteScriptAsync($"setLoaderDisplay(false)");
                            return;
                        }

                        btnAddConsent.Enabled = true;
                        btnAddConsent.Text = Constants.Literals.AddConsent;

                        var samples = _checkupConsentWorkflow.GetAllCheckupConsentSample(false).OrderBy(x => x.OrderNumber);

                        // Select is lazy, so GetConsentSampleResponse, and any image fetch it
                        // makes, runs while SerializeObject walks the sequence.
                        var json = JsonConvert.SerializeObject(samples.Select(GetConsentSampleResponse));

                        // If CoreWebView2 is null the whole chain is skipped, continuation
                        // included, so the loader set at the start is not hidden. The continuation
                        // runs after the script finishes, off the UI thread, hence the Invoke.
                        webView.CoreWebView2?.ExecuteScriptAsync($"setCheckupConsentSamples({json})")
                            .ContinueWith((r) =>
                            {
                                Invoke(new Action(() =>
                                {
                                    if (isUpdateOrderNumber)
                                    {
                                        webView.CoreWebView2?.ExecuteScriptAsync($"updateOrderNumber()");
                                    }

                                    webView.CoreWebView2?.ExecuteScriptAsync($"setLoaderDisplay(false)");
                                }));
                            });
                    }
                    catch (Exception ex)
                    {
                        LogService.Instance.Error(ex);
                    }
                }));
            });
        }

        /// <summary>
        /// Opens a multi-select image dialog; cancelling does nothing.
        /// </summary>
        private void btnAddConsent_Click(object sender, EventArgs e)
        {
            try
            {
                var openFileDialog = new OpenFileDialog
                {
                    Title = Constants.Literals.AddConsentTitle,
                    Filter = Constants.Literals.ImageFilter,
                    Multiselect = true,
                };

                if (openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // An empty or null path from MakeOneImage is treated as a failed merge and
                // reported.
                var file = Business.Util.ImageUtil.MakeOneImage(openFileDialog);

                if (string.IsNullOrEmpty(file))
                {
                    MessageBox.Show(Constants.Messages.Errors.MakeConsentImageFileFail);
                    return;
                }

                // Open forms are matched by the form's Name against the FormAddConsent type name,
                // so an open one is reloaded with the new file and brought forward instead of
                // opening a second.
                foreach (var openForm in Application.OpenForms)
                {
                    if (typeof(FormAddConsent).Name.Equals(((Form)openForm).Name))
                    {
                        var form = (FormAddConsent)openForm;
                        form.Reload(this, file, null);
                        form.SetTheme(Properties.Settings.Default.IsDarkTheme);
                        form.BringToFront();
                        return;
                    }
                }

                var formAddConsent = new FormAddConsent(this, file, null);
                formAddConsent.SetTheme(Properties.Settings.Default.IsDarkTheme);
                formAddConsent.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Runs after every navigation, so reloading the page registers the bridge again and
        /// reloads the samples. Exceptions are caught and logged here because an async void handler
        /// would otherwise lose them.
        /// </summary>
        private async void webView_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                // Ensures CoreWebView2 exists before AddHostObjectToScript needs it; page scripts
                // reach the SettingConsentBridge under the name bridge.
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.AddHostObjectToScript("bridge", new SettingConsentBridge(this));

                // The page is themed from the saved setting, since SetTheme calls made before the
                // page loaded were skipped.
                webView.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{Properties.Settings.Default.IsDarkTheme}')");
                webView.CoreWebView2?.ExecuteScriptAsync("bodyResize()");

                LoadConsentSamples();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
