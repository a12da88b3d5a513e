/*
 * Exercises the settings pages one by one, mostly by saving through a page's bridge or buttons and
 * then building a fresh page to see the saved value shown again. Web-based pages are reached
 * through Page, which waits for the page's "bridge" host object. Grid and text-box pages are
 * placed in a throwaway window by Host, so their buttons can be clicked. Dialogs are answered by
 * MessageBoxes or read through AlertText, and slow work is awaited with UiThread.WaitFor. Tests
 * share one program container and one database, so random identifiers keep each run's rows apart.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Tests.Business;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using SmtpStandIn;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// The settings pages (FormSetting), each saving what it shows and showing it again when made anew, as after a
    /// restart; the pages are played through the WebView2 stand-in.
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class SettingsTests : IClassFixture<ProgramContainer>
    {
        /// <summary>
        /// The first ten hex digits of a new GUID, used to mark rows, files and folders so that
        /// reruns against the same database never match older data.
        /// </summary>
        private static string NewId() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with reloaded options
        /// and the sample doctor as logged-in user.
        /// </summary>
        public SettingsTests()
        {
            Meta.ReloadOptions();
            Meta.SetLoginUser("doctor");
        }

        [Fact]
        public void SettingButton_OpensTheSettingsScreenWhoseSearchPeriodReachesTheExamineeList() => UiThread.Run(() =>
        {
            using (var formMain = new FormMain())
            {
                formMain.Show();
                ((LoginBridge)Page(Find<FormLogin>(formMain, nameof(FormLogin))).HostObjects["bridge"]).Login("doctor", "doctor1234", false);

                // The settings window opens on the default-values page.
                Find<Button>(formMain, "btnSetting").PerformClick();
                var zone = Find<Panel>(Find<FormSetting>(formMain, nameof(FormSetting)), "pnlUserCtrlZone");
                Assert.IsType<UcDefault>(zone.Controls[0]);

                // Switching to the e-mail page replaces the content of the same zone, and only one
                // settings window exists afterwards.
                formMain.OpenSetting(FormSettingTypes.Email);
                Assert.IsType<UcSmtp>(zone.Controls[0]);
                Assert.Single(formMain.Controls.Find(nameof(FormSetting), true));

                // A search period changed on the 기타 page reaches the open examinee list.
                Find<Button>(formMain, "btnExaminee").PerformClick();
                var list = Find<WebView2>(Find<FormExaminee>(formMain, nameof(FormExaminee)), "wvCheckupList");
                // The list page must be ready before the settings change, or the script it
                // receives would have nowhere to run.
                Assert.True(UiThread.WaitFor(() => list.CoreWebView2 != null));
                formMain.OpenSetting(0);
                // Reopening the settings reuses the same window, so the zone found earlier now
                // holds the etc page.
                Find<Button>(Find<FormSetting>(formMain, nameof(FormSetting)), "btnEtc").PerformClick();
                Find<TextBox>(zone, "txtExamineeFromTo").Text = "30";
                // Typing 30 pushes the range to the list without a save: from today minus 30 days
                // to today, both in yyyy-MM-dd format.
                Assert.Contains($"setFromToDate('{DateTime.Today.AddDays(-30):yyyy-MM-dd}', '{DateTime.Today:yyyy-MM-dd}')", list.CoreWebView2.ExecutedScripts);
            }
        });

        [Fact]
        public void DefaultValues_SavedOnThePageAreShownAgain() => UiThread.Run(() =>
        {
            // GetDefaultValue returns the stored defaults as a JSON object; two fields are changed
            // and the whole object is saved back.
            var bridge = (SettingDefaultValueBridge)Page(new UcDefault()).HostObjects["bridge"];
            var defaultValue = JObject.Parse(bridge.GetDefaultValue());
            defaultValue["ChestRadiationScanType"] = "2";
            defaultValue["NoticeReceptionType"] = (int)NoticeReceptionTypes.Email;

            Assert.True(bridge.SaveDefaultValue(defaultValue.ToString()));

            // A fresh page stands for a restart: on load it runs loadDefaultValue, and its bridge
            // reads back the saved values.
            var page = Page(new UcDefault());
            Assert.Contains("loadDefaultValue()", page.ExecutedScripts);
            var shown = JObject.Parse(((SettingDefaultValueBridge)page.HostObjects["bridge"]).GetDefaultValue());
            Assert.Equal("2", (string)shown["ChestRadiationScanType"]);
            Assert.Equal((int)NoticeReceptionTypes.Email, (int)shown["NoticeReceptionType"]);
        });

        [Fact]
        public void VitalMapping_SavedOnThePageIsShownAgain() => UiThread.Run(() =>
        {
            var bridge = (SettingVitalSignBridge)Page(new UcVital()).HostObjects["bridge"];
            // With the argument true there is exactly one group, and its Items map the V1 field to
            // the label checked below.
            var basic = JArray.Parse(bridge.GetVitalSignGroups(true)).Single();
            Assert.Equal("신장", (string)basic["Items"]["V1"]);

            // Saves the mapping of Height to V1 and Weight to V2 for group 0, with the group in
            // use.
            Assert.True(bridge.SaveVitalSignMapping(true, "[{\"ID\":0,\"IsUse\":true,\"Mappings\":{\"Height\":\"V1\",\"Weight\":\"V2\"}}]"));

            // A new page's bridge returns the single saved mapping with both the in-use flag and
            // the Weight target.
            var shown = JArray.Parse(((SettingVitalSignBridge)Page(new UcVital()).HostObjects["bridge"]).GetSavedVitalSignMappings(true)).Single();
            Assert.True((bool)shown["IsUse"]);
            Assert.Equal("V2", (string)shown["Mappings"]["Weight"]);
        });

        [Fact]
        public void ReferenceValues_AddedAfterTheLatestAndDeletedOnConfirmation() => UiThread.Run(() =>
        {
            var page = Page(new UcReferenceValue());
            var bridge = (ReferenceValueBridge)page.HostObjects["bridge"];
            // On load, the page runs loadFirstCategory.
            Assert.Contains("loadFirstCategory()", page.ExecutedScripts);
            var category = (int)ReferenceCategoryType.Waist;
            // Finds the latest start date in the waist category, or 2000-01-01 when the category
            // has none, so the new value can start one day after it.
            var latest = JArray.Parse(bridge.GetReferenceValues(category)).Select(x => DateTime.Parse((string)x["StartDate"])).DefaultIfEmpty(new DateTime(2000, 1, 1)).Max();
            var note = NewId();
            var value = JsonConvert.SerializeObject(new
            {
                ReferenceCategoryType = category,
                ReferenceJObject = new { MaleWaistNormalMax = 89.9, MaleWaistDoubtMin = 90, FemaleWaistNormalMax = 84.9, FemaleWaistDoubtMin = 85 },
                StartDate = latest.AddDays(1).ToString("yyyyMMdd"),
                Note = note
            });

            // Adding asks for confirmation in a message box, which is answered Yes; the random
            // note picks out the new row afterwards.
            Assert.True(MessageBoxes.Answer("Yes", () => bridge.AddReferenceValues(value)));
            var added = JArray.Parse(bridge.GetReferenceValues(category)).Single(x => (string)x["Note"] == note);
            // Setting the default values also asks first and is answered Yes.
            Assert.True(MessageBoxes.Answer("Yes", () => bridge.SetDefaultReferenceValue()));

            Assert.True(MessageBoxes.Answer("Yes", () => bridge.DeleteReferenceValue((int)added["ID"])));
            // After the confirmed delete, no row with this note is left in the category.
            Assert.DoesNotContain(JArray.Parse(bridge.GetReferenceValues(category)), x => (string)x["Note"] == note);
        });

        [Fact]
        public void AutoAdvice_SavedOnThePageIsShownAgain() => UiThread.Run(() =>
        {
            // The key is text, but QueryFactory reads a returned key as a number.
            var id = new Random().Next(100000000, 999999999).ToString();
            // The row is written straight into the table under the category and library type that
            // GetAdvices reads below, so the page has one advice to edit.
            QueryFactory.Execute($"INSERT INTO CheckupAutoAdviceLibrary (ID, CategoryID, LibraryTypeCodeID, Summary, Advice, DefaultAdvice, IsUse) VALUES ('{id}', {(int)AdviceLibraryCategoryType.Anemia}, {(int)AdviceLibraryType.GeneralFirstOpinionR1}, '빈혈', '철분 섭취', '철분 섭취', 1);");
            var bridge = (AutoAdviceLibraryBridge)Page(new UcAutoAdviceLibrary()).HostObjects["bridge"];

            // The last argument false is read back below as IsUse being false.
            Assert.True(bridge.SaveAdvice(id, "철분이 많은 음식을 드세요.", false));

            var advice = JArray.Parse(((AutoAdviceLibraryBridge)Page(new UcAutoAdviceLibrary()).HostObjects["bridge"]).GetAdvices((int)AdviceLibraryCategoryType.Anemia)).Single(x => (string)x["ID"] == id);
            Assert.Equal("철분이 많은 음식을 드세요.", (string)advice["Advice"]);
            Assert.False((bool)advice["IsUse"]);
        });

        [Fact]
        public void CheckupDoctors_AddedInTheGridAreListedAgainAndNeedALicence() => UiThread.Run(() =>
        {
            // The random suffix makes the name unique, so the row can be found again by name
            // alone.
            var name = "의사" + NewId();
            using (var host = Host(new UcCheckupUser()))
            {
                var grid = Find<DataGridView>(host, "dgvUser");
                Find<Button>(host, "btnAdd").PerformClick();
                // The new row is the last one; cell 1 holds the name and cell 3 the licence.
                grid.Rows[grid.Rows.Count - 1].Cells[1].Value = name;
                Find<Button>(host, "btnSave").PerformClick();
                // Saving with a name but no licence is refused with this alert.
                Assert.Equal(Constants.Messages.NoDocNameOrLicense, AlertText());

                grid.Rows[grid.Rows.Count - 1].Cells[3].Value = "77777";
                Find<Button>(host, "btnSave").PerformClick();
            }

            // A second page built from scratch reads the rows from storage.
            using (var host = Host(new UcCheckupUser()))
            {
                var row = Find<DataGridView>(host, "dgvUser").Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells[1].Value == name);
                Assert.Equal("77777", row.Cells[3].Value);
                // Cell 0, never set by the test, comes back starting with this prefix.
                Assert.StartsWith("#검진", (string)row.Cells[0].Value);
            }
        });

        [Fact]
        public void AddressZone_SavedIsShownAgainAndPreviewed() => UiThread.Run(() =>
        {
            // Random.Next excludes its upper bound, so this gives 100px to 199px, which tells this
            // run's save apart from an earlier one.
            var left = new Random().Next(100, 200) + "px";
            using (var host = Host(new UcAddressZone()))
            {
                Find<DataGridView>(host, "dgvAddressZone").Rows[4].Cells[1].Value = left;
                Find<Button>(host, "btnSave").PerformClick();
            }

            using (var host = Host(new UcAddressZone()))
            {
                // The new page shows the saved value in row 4, column 1.
                Assert.Equal(left, Find<DataGridView>(host, "dgvAddressZone").Rows[4].Cells[1].Value);
                Find<Button>(host, "btnPreview").PerformClick();
            }

            // The preview window outlives the disposed host, so it is found among the open forms.
            var preview = Application.OpenForms.OfType<FormAddressZonePreview>().Single();
            var page = Page(preview);
            // The preview page receives the zone settings as JSON, with the saved left offset
            // under SendDraggableLeft.
            Assert.Contains(page.ExecutedScripts, x => x.StartsWith("setAddressZone(") && x.Contains($"\"SendDraggableLeft\":\"{left}\""));
            ((AddressZonePreviewBridge)page.HostObjects["bridge"]).CloseForm();
            // CloseForm, called from the page, disposes the preview window.
            Assert.True(preview.IsDisposed);
        });

        [Fact]
        public void Sis_SettingIsShownAgainWithTheCertificatesOfThisPc() => UiThread.Run(() =>
        {
            // A fresh folder under the user's NPKI certificate path, where the page's certificate
            // list finds the copied certificate.
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "LocalLow", "NPKI", "yessign", "USER", NewId());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App", "Data", "signCert.der"), Path.Combine(folder, "signCert.der"));
            try
            {
                var bridge = (SettingSisBridge)Page(new UcSis()).HostObjects["bridge"];
                // The folder itself is saved as the chosen certificate path.
                Assert.True(bridge.SaveSisSetting(JsonConvert.SerializeObject(new { IsUseSisUpload = true, SisLoginId = "sis-user", SisLoginPwd = "pw", SisCertFileFullPathId = folder })));

                var page = Page(new UcSis());
                Assert.Contains(page.ExecutedScripts, x => x.StartsWith("setSisSetting(") && x.Contains("\"SisLoginId\":\"sis-user\"") && x.Contains(JsonConvert.SerializeObject(folder)));
                // Takes the last certificate-list script and strips the call around its argument;
                // TrimEnd only removes the closing parenthesis, since the JSON array ends in a
                // bracket.
                var certificates = JArray.Parse(page.ExecutedScripts.Last(x => x.StartsWith("setCertFileInfos(")).Substring("setCertFileInfos(".Length).TrimEnd(')'));
                var certificate = certificates.Single(x => (string)x["FullPathName"] == folder);
                Assert.Equal("홍길동()0001", (string)certificate["Name"]);
                Assert.Equal("yessign", (string)certificate["Organization"]);

                // 인증서 가져오기 starts the EMR's certificate tool.
                var log = Path.Combine(AlromexPathUtilTool(), "TCertificateN.exe.log");
                // The log is removed first, so only the run started below can satisfy the wait.
                File.Delete(log);
                ((SettingSisBridge)page.HostObjects["bridge"]).GetTCertificate();
                // The tool has finished writing once the log exists and ends with a line break.
                Assert.True(UiThread.WaitFor(() => File.Exists(log) && File.ReadAllText(log).EndsWith(Environment.NewLine)));
                Assert.Equal("1", File.ReadAllText(log).Trim());
            }
            finally
            {
                // Runs even when an assertion fails, so no test certificate folder is left behind.
                Directory.Delete(folder, true);
            }
        });

        [Fact]
        public void Smtp_SettingInUseNeedsAHostAndIsShownAgain() => UiThread.Run(() =>
        {
            var bridge = (SettingSmtpBridge)Page(new UcSmtp()).HostObjects["bridge"];
            // In use, but with an empty host.
            var setting = new { IsUseSmtp = true, SelectedHost = "custom", SmtpHost = "", SmtpPort = 587, UserId = "sender", Password = "pw", FromAddress = "sender@example.com", OneHourLimit = 30 };

            // Saving is refused, and the alert asks for the server address.
            Assert.False(bridge.SaveSmtpSetting(JsonConvert.SerializeObject(setting)));
            Assert.Equal("SMTP 서버 주소를 입력해주세요.", AlertText());

            // The same setting with only the host filled in is accepted, and a fresh page shows
            // the host and hourly limit.
            Assert.True(bridge.SaveSmtpSetting(JsonConvert.SerializeObject(new { setting.IsUseSmtp, setting.SelectedHost, SmtpHost = "localhost", setting.SmtpPort, setting.UserId, setting.Password, setting.FromAddress, setting.OneHourLimit })));
            Assert.Contains(Page(new UcSmtp()).ExecutedScripts, x => x.StartsWith("setSmtpSetting(") && x.Contains("\"SmtpHost\":\"localhost\"") && x.Contains("\"OneHourLimit\":30"));
        });

        [Fact]
        public void Smtp_TestMailReachesTheServerAndAWrongPortIsReported() => UiThread.Run(() =>
        {
            // The setup script prints the path of a certificate file; Trim drops the line break
            // that follows it.
            var pfx = Bash(Path.Combine(RepositoryRoot(), "stubs", "Smtp", "setup.sh")).Trim();
            // Port 0 lets the system choose a free port, which the server reports through Port.
            using (var server = new SmtpStandInServer(0, pfx, Path.Combine(Path.GetTempPath(), NewId())))
            {
                server.Start();
                var bridge = (SettingSmtpBridge)Page(new UcSmtp()).HostObjects["bridge"];
                string Setting(int port) => JsonConvert.SerializeObject(new { IsUseSmtp = true, SmtpHost = "localhost", SmtpPort = port, UserId = "clinic", Password = "pw", FromAddress = "clinic@example.com" });

                // Sent waits for the progress window to open and close, while MessageBoxes clicks
                // OK on the result box and keeps its text.
                MessageBoxes.Answer("OK", () => Sent(() => bridge.SendEmailTest(Setting(server.Port))));
                Assert.Equal(string.Format(Constants.Messages.SuccessSendTestMail, "clinic@example.com"), MessageBoxes.Texts.Single());
                // The server received exactly one mail, addressed to the sender's own address.
                Assert.Contains("X-StandIn-To: clinic@example.com", server.GetMails().Single());

                var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                closed.Start();
                var wrongPort = ((System.Net.IPEndPoint)closed.LocalEndpoint).Port;
                // Binding to port 0 and stopping right away leaves a port number on which nothing
                // listens.
                closed.Stop();
                MessageBoxes.Answer("OK", () => Sent(() => bridge.SendEmailTest(Setting(wrongPort))));
                // The failed send is reported in a box that starts with this prefix.
                Assert.StartsWith("[발송 테스트 실패]", MessageBoxes.Texts.Single());
                // The failed attempt added no mail to the server.
                Assert.Single(server.GetMails());
            }
        });

        [Fact]
        public void ConsentSample_AddedThroughUbrsReorderedAndDeleted() => UiThread.Run(() =>
        {
            var image = Path.Combine(Path.GetTempPath(), NewId() + ".png");
            // A blank 60 by 80 image is written to disk as the consent sample's picture.
            using (var bitmap = new Bitmap(60, 80))
            {
                bitmap.Save(image);
            }

            var ucConsent = new UcConsent();
            // The host stays open to the end, so the consent page keeps running while the sample
            // is added, reordered and deleted.
            var host = Host(ucConsent);
            var consentPage = Page(ucConsent);
            var consentBridge = (SettingConsentBridge)consentPage.HostObjects["bridge"];
            // The sample list arrives asynchronously after load, so it is awaited before the add
            // window is used.
            Assert.True(UiThread.WaitFor(() => consentPage.ExecutedScripts.Any(x => x.StartsWith("setCheckupConsentSamples("))));
            var title = "동의서 " + NewId();
            var form = new FormAddConsent(ucConsent, image, null);
            var page = Page(form);
            Assert.Contains(page.ExecutedScripts, x => x.StartsWith("setConsentSample("));

            // Saving closes and disposes the add window; the annotation category 3 sent here is
            // read back below as PatientName.
            Assert.True(((AddConsentBridge)page.HostObjects["bridge"]).Save(JsonConvert.SerializeObject(new { Title = title, ActivatedCheckup = new { GeneralFirst = true }, Annotations = new[] { new { AnnotationType = 2, AnnotationCategory = 3, Style = "left:10px;top:10px;" } } })));
            Assert.True(form.IsDisposed);

            var workflow = DependencyResolver.Get<ICheckupConsentWorkflow>();
            var sample = workflow.GetAllCheckupConsentSample().Single(x => x.Title == title);
            var stored = Path.Combine("/tmp/checkup2-ubrs/UBRS/CHECKUPv2", sample.UBRSPathName);
            Assert.True(File.Exists(stored));
            // The stored size matches the 60 by 80 image.
            Assert.Equal((60, 80), (sample.Width, sample.Height));
            Assert.True(sample.ActivatedCheckup.GeneralFirst);
            Assert.Equal(AnnotationCategory.PatientName, sample.Annotations.Single().AnnotationCategory);

            // ChangeOrderNumber takes a JSON array of ID and order-number pairs.
            consentBridge.ChangeOrderNumber($"[{{\"Id\":{sample.ID},\"OrderNumber\":99}}]");
            Assert.Equal(99, workflow.GetCheckupConsentSample(sample.ID).OrderNumber);

            MessageBoxes.Answer("Yes", () => consentBridge.Delete(sample.ID));
            Assert.Null(workflow.GetCheckupConsentSample(sample.ID));
            // The confirmed delete removes the record and the stored image file.
            Assert.False(File.Exists(stored));
            host.Dispose();
        });

        [Fact]
        public void PreInspectionRule_TurnedOffIsShownOffAgain() => UiThread.Run(() =>
        {
            var bridge = (PreInspectionSettingBridge)Page(new UcPreInspection()).HostObjects["bridge"];
            // Marks the rule with code D010 as excluded.
            Assert.True(bridge.SetIsExcluded("D010", true));

            var rules = Page(new UcPreInspection()).ExecutedScripts.Last(x => x.StartsWith("SetCheckupPreInspections("));
            // The argument of the last rule-list script on a fresh page is parsed the same way as
            // the certificate list.
            var rule = JArray.Parse(rules.Substring("SetCheckupPreInspections(".Length).TrimEnd(')')).Single(x => (string)x["Code"] == "D010");
            Assert.True((bool)rule["IsExcluded"]);
            // Puts the rule back, so later runs start with it included.
            Assert.True(bridge.SetIsExcluded("D010", false));
        });

        [Fact]
        public void EtcOptions_AreKeptAndTheAvocadoLinkStaysOffWithoutAuthorization() => UiThread.Run(() =>
        {
            var auth = DependencyResolver.Get<IUserSettingWorkflow>();
            using (var host = Host(new UcEtc()))
            {
                Find<TextBox>(host, "txtExamineeFromTo").Text = "45";
                // Typing in the box writes the value to Settings.Default at once, without a save
                // button.
                Assert.Equal(45, Settings.Default.ExamineeFromTo);

                // The authorization dialog refuses the number, and cancelling it leaves the link off.
                var timer = new Timer { Interval = 50 };
                // The click below shows the dialog modally, so the dialog is answered from a timer
                // whose ticks run in the dialog's message loop.
                timer.Tick += (sender, e) =>
                {
                    var dialog = Application.OpenForms.OfType<FormAvocadoAuth>().FirstOrDefault();
                    // Ticks that come before the dialog is shown do nothing.
                    if (dialog == null || !dialog.Visible)
                    {
                        return;
                    }

                    // Stopped first, so a later tick cannot enter the dialog a second time.
                    timer.Stop();
                    Find<TextBox>(dialog, "txtAuthNumber").Text = "12345678";
                    Find<Button>(dialog, "btnOk").PerformClick();
                    // The refused number keeps the dialog open, and only Cancel closes it.
                    Assert.True(dialog.Visible);
                    Find<Button>(dialog, "btnCancel").PerformClick();
                };
                timer.Start();
                Find<Button>(host, "btnAvocadoUseAuth").PerformClick();
                // Runs after the modal dialog has closed and the click has returned.
                timer.Dispose();

                // The refusal left this alert behind.
                Assert.Equal(Constants.Messages.Errors.AvocadoAuthNumber, AlertText());
                Assert.False(Find<CheckBox>(host, "chkAvocadoUse").Checked);
                // The stored authorization also says the link is off.
                Assert.False(auth.GetAvocadoAuth().IsAvocadoUse);
            }
        });

        #region Helpers

        /// <summary>
        /// Waits for the control's page to load and hands back its core, where the bridge stands.
        /// </summary>
        private static CoreWebView2 Page(Control control)
        {
            // Takes the first WebView2 named "webView" anywhere under the control.
            var webView = control.Controls.Find("webView", true).OfType<WebView2>().First();
            // Polls up to ten seconds until the core exists and has the bridge registered, and
            // fails the test otherwise.
            Assert.True(UiThread.WaitFor(() => webView.CoreWebView2?.HostObjects.ContainsKey("bridge") == true));
            return webView.CoreWebView2;
        }

        /// <summary>
        /// Shows a settings page in a window of its own, so that its buttons can be clicked.
        /// </summary>
        private static Form Host(Control control)
        {
            // The fixed size gives the docked page room to lay out its grid and buttons.
            var form = new Form { Size = new Size(900, 800) };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // First, unlike Single, accepts more than one control with the name and takes the
            // first one found.
            return parent.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>
        /// Starts the test mail and waits until its progress window has closed.
        /// </summary>
        private static void Sent(Action send)
        {
            send();
            // The progress window is awaited to appear and then to vanish, each for up to ten
            // seconds.
            Assert.True(UiThread.WaitFor(() => Application.OpenForms.OfType<FormLoading>().Any()));
            Assert.True(UiThread.WaitFor(() => !Application.OpenForms.OfType<FormLoading>().Any()));
        }

        private static string RepositoryRoot()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(folder, "CHECKUPv2.sln")))
            {
                // Climbs one directory per pass until the solution file is found.
                folder = Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar));
            }

            return folder;
        }

        private static string Bash(string script)
        {
            // Runs bash with the script path as argument, with its standard output redirected.
            using (var process = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("bash", script) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Output is read before WaitForExit, so a full pipe cannot leave both processes
                // waiting on each other.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private static string AlertText()
        {
            // Reads the message label of the single alert window, which still holds the text of
            // the last alert.
            return FormAlert.Instance.Controls["lblMessage"].Text;
        }

        private static string AlromexPathUtilTool()
        {
            // The EMR's tool folder, where the certificate tool writes its log.
            return NorlaDor.Alromex.Checkup2.Common.Util.AlromexPathUtil.GetAlromexToolPath();
        }

        #endregion
    }
}
