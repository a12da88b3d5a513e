/*
 * Drives the print and claim screen of the program on the UI thread. Each test inserts checkups
 * with SQL, opens FormMain, logs in as the sample doctor, clicks the print and claim button and
 * searches a day. It then acts as the web pages do: it posts JSON messages, calls the bridge host
 * objects and answers message boxes and item dialogs from 50 ms timers. Results are checked
 * through ICheckupWorkflow, through files written into fresh temp folders, and through the
 * argument text of scripts the program ran on each WebView2. Screen disposes the top-level forms
 * after every body, so no form of one test is open in the next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Tests.Business;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using SmtpStandIn;
using Xunit;
using static NorlaDor.Alromex.Checkup2.Tests.App.ExamineeScreen;
using CheckupResults = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// The print and claim jobs from the print list (FormPrintAndClaim) on the stand-in database: the test plays the
    /// pages, posting their messages, calling their bridges and reading the scripts the program runs on them.
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class PrintAndClaimTests : IClassFixture<ProgramContainer>
    {
        /// <summary>
        /// Resolved from DependencyResolver on every read, and every assertion reads checkups back
        /// through it after the screen has acted.
        /// </summary>
        private static ICheckupWorkflow Workflow => DependencyResolver.Get<ICheckupWorkflow>();

        public PrintAndClaimTests()
        {
            // xUnit makes a new instance for each test, so the login user is set again before
            // every test body.
            Meta.SetLoginUser("doctor");
        }

        [Fact]
        public void PrintList_SearchesTheDaysAndFiltersThePage()
        {
            Screen(() =>
            {
                // Two checkups on one random day of the year, so this run's rows don't collide
                // with rows that other runs left behind.
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                var view = OpenPrintList(day, ids);

                // The last setCheckupPrints call holds the list that the search produced, and its
                // JSON is fed back into SortAndFilter as the page would feed it.
                var prints = Arguments(view, "setCheckupPrints").Last();
                // Filters the no-notice tab by a patient name, sorted ascending on column 3, with
                // the other three filters left at the page's default text; only the second
                // examinee is expected to remain.
                var filtered = JArray.Parse(Bridge<PrintBridge>(view).SortAndFilter(prints, "show-no-notice", "전체", "전체", "전체", "이수진", 3, "asc"));

                Assert.Equal(ids[1], (int)filtered.Single()["CheckupId"]);
                // Nothing has been printed yet, so the printed tab is expected to come back as an
                // empty string rather than as an empty array.
                Assert.Equal(string.Empty, Bridge<PrintBridge>(view).SortAndFilter(prints, "show-printed", "전체", "전체", "전체", "", 3, "asc"));
            });
        }

        [Fact]
        public void Print_OneThenTwo_RecordsNotificationDateAndPrintTime()
        {
            Screen(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                var view = OpenPrintList(day, ids);

                // One examinee: the item dialog and the not-completed question are answered yes.
                MessageBoxes.Answer("Yes", () => SelectingPrintItems(() => Post(view, "print", ids[0])));
                // The notification date is only checked once PrintPreview has printed and closed
                // the preview; the second examinee is not printed yet, so its PrintedAt is still
                // MinValue.
                PrintPreview();
                Assert.Equal(DateTime.Today, Workflow.GetCheckup(ids[0]).ResultNotificationDate);
                Assert.Equal(DateTime.MinValue, Workflow.GetCheckup(ids[1]).PrintedAt);

                // Both ids are posted together, without SelectingPrintItems; only the message
                // boxes are answered.
                MessageBoxes.Answer("Yes", () => Post(view, "print", ids));
                PrintPreview();
                Assert.All(ids, id => Assert.Equal(DateTime.Today, Workflow.GetCheckup(id).PrintedAt.Date));
                // After printing, the second checkup's status is expected to be ResultNotified.
                Assert.Equal(CheckupStatusTypes.ResultNotified, Workflow.GetCheckup(ids[1]).CheckupStatus);
            });
        }

        [Fact]
        public void Pdf_IsWrittenToTheSetFolderUnderTheCheckupFileName()
        {
            Screen(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001");
                var view = OpenPrintList(day, ids);
                // The folder is set before the path is built, so the expected path combines the
                // new folder with the file name that CheckupUtil gives the checkup.
                Settings.Default.NotificationPdfFilePath = TempFolder();
                var path = Path.Combine(Settings.Default.NotificationPdfFilePath, CheckupUtil.GetPdfFileName(Workflow.GetCheckup(ids[0]), DocType.Notification));

                MessageBoxes.Answer("Yes", () => SelectingPrintItems(() => Post(view, "pdf", ids[0])));
                // The pdf event opens FormNotificationPdf with its own notification page, and the
                // PDF path is only read once setNotification has run there.
                var page = View(Application.OpenForms.OfType<FormNotificationPdf>().Single(), "wvNotification");
                Wait(() => Arguments(page, "setNotification").Any());
                Assert.Equal(path, PdfPath(page));
                // The test calls CreatePDF as the page would, with the same path. The form is
                // expected to close itself afterwards, which the next Wait relies on.
                Bridge<ResultNotificationBridge>(page).CreatePDF(path);

                Wait(() => !Application.OpenForms.OfType<FormNotificationPdf>().Any());
                // The written file must begin with the PDF header, and its bare file name is
                // recorded on the checkup.
                Assert.StartsWith("%PDF", File.ReadAllText(path));
                Assert.Equal(Path.GetFileName(path), Workflow.GetCheckup(ids[0]).ResultPdfFileName);
            });
        }

        [Fact]
        public void Email_IsSentThroughTheSmtpServerWithThePdfAndAMissingAddressIsRecorded()
        {
            // Runs the SMTP setup script with bash; its trimmed standard output, pfx, goes to the
            // server's constructor.
            var pfx = Run("bash", Path.Combine(RepositoryRoot(), "stubs", "Smtp", "setup.sh")).Trim();
            using (var server = new SmtpStandInServer(0, pfx, TempFolder()))
            {
                server.Start();
                // Saved before the screen opens, so the email job uses this server at the port
                // that was read back after Start.
                DependencyResolver.Get<IUserSettingWorkflow>().SaveSmtpSetting(new SmtpSetting
                {
                    IsUseSmtp = true, SmtpHost = "localhost", SmtpPort = server.Port, UserId = "clinic", Password = "pw",
                    FromAddress = "clinic@localhost", OneDayLimit = 100, OneHourLimit = 30
                });

                // Declared outside Screen so that the assertions after the UI work can still reach
                // the ids.
                int[] ids = null;
                Screen(() =>
                {
                    DateTime day;
                    (day, ids, _) = InsertCheckups("00000001", "00000002");
                    // Both checkups are set to email reception, but only the first one gets an
                    // address.
                    foreach (var checkup in ids.Select(id => Workflow.GetCheckup(id)))
                    {
                        checkup.NoticeReceptionType = NoticeReceptionTypes.Email;
                        checkup.Patient.Email = checkup.ID == ids[0] ? "kim@example.com" : string.Empty;
                        Workflow.UpdateCheckup(checkup);
                        Workflow.UpdatePatientContact(checkup);
                    }

                    var view = OpenPrintList(day, ids);
                    // The email event opens FormSendEmail, whose page is driven like the PDF page:
                    // wait for setNotification, then call CreatePDF with the handed path.
                    Post(view, "email", ids);
                    var page = View(Application.OpenForms.OfType<FormSendEmail>().Single(), "wvNotification");
                    Wait(() => Arguments(page, "setNotification").Any());
                    Bridge<ResultNotificationBridge>(page).CreatePDF(PdfPath(page));
                    // The form is expected to close once sending is done. Only then does the test
                    // leave the UI thread and read the server's mails.
                    Wait(() => !Application.OpenForms.OfType<FormSendEmail>().Any());
                });

                // Exactly one mail arrives, because the second examinee has no address and is
                // recorded as NoEmailAddress instead.
                var mail = server.GetMails().Single();
                Assert.Contains("X-StandIn-To: kim@example.com", mail);
                Assert.Contains("application/pdf", mail);
                Assert.Equal(EmailStatusType.Success, Workflow.GetCheckup(ids[0]).EmailStatus);
                Assert.Equal(EmailStatusType.NoEmailAddress, Workflow.GetCheckup(ids[1]).EmailStatus);
            }
        }

        [Fact]
        public void NoticeDate_IsSetForTheListedExamineesAndCancelled()
        {
            Screen(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                var view = OpenPrintList(day, ids);
                Post(view, "noticeDate", ids);
                var bridge = Bridge<NoticeDateBridge>(View(Application.OpenForms.OfType<FormNoticeDate>().Single(), "wvNoticeDate"));

                // An empty id list is passed to the bridge, yet both listed checkups get the date,
                // so the date applies to the examinees that were posted with noticeDate.
                MessageBoxes.Answer("Yes", () => bridge.SaveNoticeDate("[]", "2024-06-01"));
                Assert.All(ids, id => Assert.Equal(new DateTime(2024, 6, 1), Workflow.GetCheckup(id).ResultNotificationDate));

                // An empty date clears the notice date, and reading it back gives
                // DateTime.MinValue.
                MessageBoxes.Answer("Yes", () => bridge.SaveNoticeDate("[]", ""));
                Assert.All(ids, id => Assert.Equal(DateTime.MinValue, Workflow.GetCheckup(id).ResultNotificationDate));
            });
        }

        [Fact]
        public void DoctorInfo_SavesTheEditedDoctorAndDateAndRefusesAnUnknownDoctor()
        {
            Screen(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001");
                // The stored result keeps its dates in compact yyyyMMdd form; the dashed judgement
                // date sent later is expected back in that compact form.
                InsertResult(ids[0], CheckupResultCategoryDetailTypes.GeneralFirst, "{\"CheckupDate\":\"20240501\",\"JudgementDate\":\"20240502\"}");
                var view = OpenPrintList(day, ids);
                Post(view, "doctorInfo", ids);
                var bridge = Bridge<DoctorInfoBridge>(View(Application.OpenForms.OfType<FormDoctorInfo>().Single(), "wvDoctorInfo"));
                // A local function, so that each call reads the current result text again.
                string Result() => Workflow.GetCheckup(ids[0]).CheckupResults.Single().Results;

                // An unknown doctor id brings up a box that is answered OK, and the stored result
                // must not take the id.
                MessageBoxes.Answer("OK", () => bridge.SaveDoctorInfo("{\"DoctorUserID\":\"nobody\"}", "[\"DoctorUserID\"]"));
                Assert.DoesNotContain("nobody", Result());

                // The second argument lists the fields that were edited. The save is polled with
                // Wait before the judgement date is checked.
                bridge.SaveDoctorInfo("{\"DoctorUserID\":\"doctor\",\"GeneralFirstJudgementDate\":\"2024-05-03\"}", "[\"DoctorUserID\",\"GeneralFirstJudgementDate\"]");
                Wait(() => Result().Contains("\"DoctorUserID\":\"doctor\""));
                Assert.Contains("\"JudgementDate\":\"20240503\"", Result());
            });
        }

        [Fact]
        public void ClaimFile_IsMadeForTwoExamineesOfAMonthAndRefusedWithoutANoticeDate()
        {
            Screen(() =>
            {
                // Three claimable checkups; the third loses its notice date so that the claim can
                // be refused for it.
                var (day, all) = InsertClaimableCheckups("00000001", "00000002", "00000003");
                var ids = all.Take(2).ToArray();
                var noNoticeDate = Workflow.GetCheckup(all[2]);
                noNoticeDate.ResultNotificationDate = DateTime.MinValue;
                Workflow.UpdateCheckup(noNoticeDate);
                var view = OpenPrintList(day, all);
                Settings.Default.ClaimFilePath = TempFolder();

                // A claim for only the checkup without a notice date is answered OK and must write
                // no file.
                MessageBoxes.Answer("OK", () => Post(view, "claim", noNoticeDate.ID));
                Assert.Empty(Directory.GetFiles(Settings.Default.ClaimFilePath));

                Post(view, "claim", ids);
                var file = Directory.GetFiles(Settings.Default.ClaimFilePath).Single();
                // Expected name: hospital id, two-digit year of the checkup day plus two more
                // digits, T or X, 0111, today's yyMMdd, then _01.
                Assert.Matches($"^{Meta.Hospital.ID}_{day:yy}[0-9]{{2}}[TX]_0111_{DateTime.Now:yyMMdd}_01$", Path.GetFileName(file));
                // One general result line per examinee, items as the claim models of that year name them; the list's
                // order is the database's, so the heights are compared as a set.
                var results = JArray.Parse(File.ReadAllText(file)).Where(x => (string)x["ITEM0"] == "2").ToList();
                Assert.Equal(2, results.Count);
                // The heights were inserted as 170.46 and 175, and the claim is expected to hold
                // them as 1705 and 1750.
                Assert.Equal(new[] { "1705", "1750" }, results.Select(x => (string)x["ITEM4"]).OrderBy(x => x));

                // The claim record is found by folder and file name, and its bills must cover
                // exactly the two claimed ids in any order.
                var claim = DependencyResolver.Get<ICheckupClaimWorkflow>().GetCheckupClaim(Settings.Default.ClaimFilePath, Path.GetFileName(file));
                Assert.Equal(ids.OrderBy(x => x), claim.CheckupBills.Select(x => x.CheckupID).OrderBy(x => x));
                Assert.Equal(CheckupStatusTypes.CreatedClaimFile, Workflow.GetCheckup(ids[0]).CheckupStatus);
            });
        }

        [Fact]
        public void ClaimList_ShowsTheClaimMarksItCompleteAndDeletesIt()
        {
            Screen(() =>
            {
                // One claim file made from two examinees, and the claim list page already showing
                // it.
                var (file, claimView) = MakeClaimFile();
                var claimWorkflow = DependencyResolver.Get<ICheckupClaimWorkflow>();
                var claimId = claimWorkflow.GetCheckupClaim(Path.GetDirectoryName(file), Path.GetFileName(file)).ID;

                // The complete event marks the claim as completed.
                PostClaim(claimView, "complete", claimId);
                Assert.True(claimWorkflow.GetCheckupClaim(Path.GetDirectoryName(file), Path.GetFileName(file)).IsClaimCompleted);

                // Delete is confirmed with Yes. It removes both the claim record, which is then
                // looked up as null, and the file on disk.
                MessageBoxes.Answer("Yes", () => PostClaim(claimView, "delete", claimId));
                Assert.Null(claimWorkflow.GetCheckupClaim(Path.GetDirectoryName(file), Path.GetFileName(file)));
                Assert.False(File.Exists(file));
            });
        }

        [Fact]
        public void ClaimEditor_SavesTheChangedLineAndKeepsTheOriginal()
        {
            Screen(() =>
            {
                // The claim statements go beside the program (here the test host), where ClaimFileUtil reads them.
                CopyBesideTheProgram(Path.Combine("Resources", "ClaimStatement"));
                var (file, claimView) = MakeClaimFile();
                var claimId = DependencyResolver.Get<ICheckupClaimWorkflow>().GetCheckupClaim(Path.GetDirectoryName(file), Path.GetFileName(file)).ID;
                // The edit page sits on the same form as the claim list.
                var editView = View(claimView.FindForm(), "wvClaimEdit");
                var original = File.ReadAllText(file);

                PostClaim(claimView, "edit", claimId);
                // Waits until the loaded file text includes the label of the second result line.
                Wait(() => Arguments(editView, "setClaimFile").Any(x => x.Contains("[결과(2)]")));
                // The page's edits change ITEM4 of GeneralResult at Index 1. Only the second line
                // is expected to change, so the index counts from zero.
                editView.CoreWebView2.ScriptAnswer = script => script == "getClaimEdits()" ? "[{\"Key\":\"GeneralResult\",\"Index\":1,\"Item\":\"ITEM4\",\"Value\":\"1801\"}]" : null;
                // Saving keeps the untouched file in an Origin subfolder beside it, as the
                // assertion below compares.
                MessageBoxes.Answer("Yes", () => Bridge<ClaimEditBridge>(editView).SaveClaimFile(file));

                // The file is polled until the new value appears, because the save may replace it.
                Wait(() => File.Exists(file) && File.ReadAllText(file).Contains("1801"));
                var results = JArray.Parse(File.ReadAllText(file)).Where(x => (string)x["ITEM0"] == "2").ToList();
                Assert.Equal(new[] { "1705", "1801" }, results.Select(x => (string)x["ITEM4"]));
                Assert.Equal(original, File.ReadAllText(Path.Combine(Path.GetDirectoryName(file), "Origin", Path.GetFileName(file))));

                // The page asks for the patient of a line by the number as the file holds it.
                Assert.Equal("이수진", Bridge<ClaimEditBridge>(editView).GetPatientInfo("8507202000003").Split(' ')[0]);
            });
        }

        [Fact]
        public void RecordSheet_IsPreviewedAndSavedAsPdfButNotForACheckupWithoutResults()
        {
            Screen(() =>
            {
                // Only the first checkup gets results; the second is there to show that it gets no
                // PDF.
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                InsertGeneralResults(ids[0], "170");
                // The form is shown on its own, without FormMain or a login, and its record sheet
                // page is searched directly.
                var form = new FormPrintAndClaim();
                form.Show();
                var view = View(form, "wvRecordSheet");
                var bridge = Bridge<RecordSheetListBridge>(view);
                bridge.Search(day, day);
                Wait(() => Arguments(view, "setRecordSheets").Any(x => x.Contains($"\"CheckupId\":{ids[1]},")));

                // The preview page's Source is a local file whose text must contain the first
                // examinee's name.
                bridge.PrintPreviewRecordSheet(JsonConvert.SerializeObject(ids), false);
                var preview = Application.OpenForms.OfType<FormRecordSheetPreview>().Single();
                var sheet = View(preview, "wvRecordSheet").Source.LocalPath;
                Assert.Contains("김검진", File.ReadAllText(sheet));
                // Selecting the checkup without results leaves the preview showing the same sheet
                // file.
                preview.SetSelectedCheckup(ids[1]);
                Assert.Equal(sheet, View(preview, "wvRecordSheet").Source.LocalPath);

                Settings.Default.RecordSheetPdfFilePath = TempFolder();
                // Of the two ids, only the checkup with results is expected to give a PDF, named
                // by CheckupUtil for DocType.RecordSheet.
                MessageBoxes.Answer("Yes", () => bridge.CreateRecordSheetPdf(JsonConvert.SerializeObject(ids)));
                Wait(() => !Application.OpenForms.OfType<FormRecordSheetPdf>().Any());
                Assert.Equal(CheckupUtil.GetPdfFileName(Workflow.GetCheckup(ids[0]), DocType.RecordSheet), Path.GetFileName(Directory.GetFiles(Settings.Default.RecordSheetPdfFilePath).Single()));
            });
        }

        #region Helpers

        private static void InsertResult(int checkupId, CheckupResultCategoryDetailTypes category, string json)
        {
            // The code id is looked up by the enum's numeric text ("D" format).
            var categoryId = BusinessUtil.GetCodeId(Codes.CheckupResultCategoryDetailType, category.ToString("D"));
            // The JSON is placed inside a quoted SQL literal, so it must contain no single quote.
            QueryFactory.Execute($"INSERT INTO CheckupResult (CheckupID, CategoryDetailCodeID, Results) VALUES ({checkupId}, {categoryId}, '{json}');");
        }

        /// <summary>
        /// A general questionnaire and exam result, as the result pages save them.
        /// </summary>
        private static void InsertGeneralResults(int checkupId, string height)
        {
            // The questionnaire is left at its emptied defaults, and the first exam carries only
            // the given height.
            InsertResult(checkupId, CheckupResultCategoryDetailTypes.GeneralQuestionnaire, ResultJson<CheckupResults.GeneralQuestionnaire>(x => { }));
            InsertResult(checkupId, CheckupResultCategoryDetailTypes.GeneralFirst, ResultJson<CheckupResults.GeneralFirst>(x => x.PhysicalHeight = height));
        }

        /// <summary>
        /// A result as the result page saves it: every text field filled, empty unless set.
        /// </summary>
        private static string ResultJson<T>(Action<T> set) where T : new()
        {
            var result = new T();
            // Only writable string properties that are still null after construction are emptied;
            // other types keep their defaults, and set runs after this, so its values win.
            foreach (var property in typeof(T).GetProperties().Where(x => x.PropertyType == typeof(string) && x.CanWrite && x.GetValue(result) == null))
            {
                property.SetValue(result, string.Empty);
            }

            set(result);
            return JsonConvert.SerializeObject(result);
        }

        /// <summary>
        /// Examinees of one day with a general questionnaire and exam result and a notice date.
        /// </summary>
        private static (DateTime Day, int[] Ids) InsertClaimableCheckups(params string[] patientNumbers)
        {
            var (day, ids, _) = InsertCheckups(patientNumbers);
            foreach (var id in ids)
            {
                // The first examinee's height is 170.46 and the rest are 175, which the claim
                // assertions turn into 1705 and 1750.
                InsertGeneralResults(id, id == ids[0] ? "170.46" : "175");
                var checkup = Workflow.GetCheckup(id);
                // A notice date on the checkup day makes each checkup claimable.
                checkup.ResultNotificationDate = day;
                Workflow.UpdateCheckup(checkup);
            }

            return (day, ids);
        }

        /// <summary>
        /// A claim file made from the print list, and the claim list searched for today.
        /// </summary>
        private static (string File, WebView2 ClaimView) MakeClaimFile()
        {
            var (day, ids) = InsertClaimableCheckups("00000001", "00000002");
            var view = OpenPrintList(day, ids);
            // Each claim file gets a fresh folder, so Single finds exactly the file this call
            // made.
            Settings.Default.ClaimFilePath = TempFolder();
            Post(view, "claim", ids);
            var file = Directory.GetFiles(Settings.Default.ClaimFilePath).Single();

            var claimView = View(view.FindForm(), "wvClaim");
            // The claim list is searched for today because the claim is made now, not on the
            // checkup day.
            Bridge<ClaimBridge>(claimView).Search(DateTime.Today, DateTime.Today);
            Wait(() => Arguments(claimView, "setClaims").Any(x => x.Contains(Path.GetFileName(file))));
            return (file, claimView);
        }

        /// <summary>
        /// Opens the print and claim screen as the program does (FormMain, the sample doctor's login, the 출력/청구
        /// button) and searches the day on its print list.
        /// </summary>
        private static WebView2 OpenPrintList(DateTime day, int[] ids)
        {
            // Logs in and clicks the button as a user would, so the print list page and its
            // bridges are those the program sets up.
            var main = new FormMain();
            main.Show();
            Bridge<LoginBridge>(View(main, "webView")).Login("doctor", "doctor1234", false);
            ((Button)main.Controls.Find("btnPrintAndClaim", true).Single()).PerformClick();
            var view = View(main.Controls.Find(nameof(FormPrintAndClaim), true).Single(), "wvPrint");
            Bridge<PrintBridge>(view).Search(day, day);
            // Waits until the search result includes the last id, which implies that the list was
            // set after the inserts.
            Wait(() => Arguments(view, "setCheckupPrints").Any(x => x.Contains($"\"CheckupId\":{ids.Last()},")));
            return view;
        }

        private static void Post(WebView2 view, string eventId, params int[] ids)
        {
            // CheckupId is the first id and CheckupIds all of them, always marked as a
            // multi-selection; at least one id is needed, or ids[0] throws.
            view.CoreWebView2.PostWebMessageFromPage(JsonConvert.SerializeObject(new PrintWebMessage { EventId = eventId, CheckupId = ids[0], CheckupIds = ids, IsMultiSelected = true }));
        }

        private static void PostClaim(WebView2 view, string eventId, int claimId)
        {
            // Same shape for the claim page: one claim id, sent both alone and as a one-item list.
            view.CoreWebView2.PostWebMessageFromPage(JsonConvert.SerializeObject(new ClaimWebMessage { EventId = eventId, ClaimId = claimId, ClaimIds = new[] { claimId }, IsMultiSelected = true }));
        }

        /// <summary>
        /// Prints the open preview as its print button does and closes it.
        /// </summary>
        private static void PrintPreview()
        {
            var preview = Application.OpenForms.OfType<FormPrintPreview>().Single();
            // Prints only after the page has received setNotification, then waits for the print
            // task to complete before closing.
            Wait(() => Arguments(View(preview, "wvNotification"), "setNotification").Any());
            var print = preview.PrintNotifications();
            Wait(() => print.IsCompleted);
            preview.Dispose();
        }

        /// <summary>
        /// The PDF path that the program handed the notification page.
        /// </summary>
        private static string PdfPath(WebView2 page)
        {
            var script = Arguments(page, "setNotification").Last();
            // Takes the last setNotification call and matches the JSON string literal just before
            // its trailing ", []", allowing escaped quotes. Deserializing it removes the escapes.
            return JsonConvert.DeserializeObject<string>(Regex.Match(script, "(\"(?:[^\"\\\\]|\\\\.)*\"), \\[\\]$").Groups[1].Value);
        }

        /// <summary>
        /// Runs the action, taking every print item that the item dialog (FormCheckupPrintSelect) offers.
        /// </summary>
        private static void SelectingPrintItems(Action action)
        {
            using (var timer = new Timer { Interval = 50 })
            {
                // Tick handlers only run while messages are pumped, such as inside the item
                // dialog's modal loop. Each tick presses Yes on every open item dialog.
                timer.Tick += (s, e) => Application.OpenForms.OfType<FormCheckupPrintSelect>().ToList().ForEach(x => ((Button)x.Controls.Find("btnYes", true).Single()).PerformClick());
                timer.Start();
                action();
            }
        }

        private static void Screen(Action body)
        {
            // UiThread.Run carries the body onto the UI thread, where the forms and WebView2
            // controls live.
            UiThread.Run(() =>
            {
                try
                {
                    body();
                }
                finally
                {
                    // FormAlert is skipped, because AlertText reads it through FormAlert.Instance.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.TopLevel && !(x is FormAlert)).ToList())
                    {
                        form.Dispose();
                    }
                }
            });
        }

        private static void CopyBesideTheProgram(string folder)
        {
            var source = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                // The leading separator is trimmed, so Path.Combine keeps the path relative to the
                // target folder.
                var target = Path.Combine(Application.StartupPath, folder, file.Substring(source.Length).TrimStart(Path.DirectorySeparatorChar));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        private static string TempFolder()
        {
            // A new GUID-named folder under the temp path, so no test finds another test's files.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "checkup2-" + Guid.NewGuid().ToString("N"))).FullName;
        }

        private static string RepositoryRoot()
        {
            // Four levels up from the test output folder.
            return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
        }

        private static string Run(string fileName, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(fileName, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe can't
                // block the child while the test waits for it.
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        #endregion
    }
}
