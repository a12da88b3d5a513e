using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// The examinee screen as the program opens it (FormMain, the sample doctor's login, the 수검자 button), on the
    /// stand-in database. It plays the pages: it reads the scripts the program runs on them, answers the ones the
    /// program reads, and calls the bridges as the pages do. Run it on the UiThread.
    /// </summary>
    internal sealed class ExamineeScreen : IDisposable
    {
        private static readonly Random Random = new Random();

        /// <summary>
        /// The result pages are read beside the program's exe (Application.StartupPath), which under the test host
        /// is the host's folder: the views of this build are copied there.
        /// </summary>
        static ExamineeScreen()
        {
            var views = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "View");
            foreach (var file in Directory.GetFiles(views, "*", SearchOption.AllDirectories))
            {
                var target = Path.Combine(Application.StartupPath, "View", file.Substring(views.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }

        private readonly Timer _answerTimer = new Timer { Interval = 50 };

        public ExamineeScreen()
        {
            _answerTimer.Tick += (sender, e) => AnswerDialogs();
            _answerTimer.Start();
            Main = new FormMain();
            Main.Show();
            Bridge<LoginBridge>(View(Main, "webView")).Login("doctor", "doctor1234", false);
            ((Button)Main.Controls.Find("btnExaminee", true).Single()).PerformClick();
            Examinee = Main.Controls.Find(nameof(FormExaminee), true).OfType<FormExaminee>().Single();
            List = Bridge<CheckupListBridge>(View(Examinee, "wvCheckupList"));
        }

        public FormMain Main { get; }

        /// <summary>
        /// How the message boxes and the disease check the program shows are answered.
        /// </summary>
        public DialogResult DialogAnswer { get; set; } = DialogResult.Yes;

        /// <summary>
        /// The texts of the message boxes answered so far.
        /// </summary>
        public List<string> Messages { get; } = new List<string>();

        public FormExaminee Examinee { get; }

        public CheckupListBridge List { get; }

        public FormCheckup Checkup => Examinee.Controls.Find(nameof(FormCheckup), true).OfType<FormCheckup>().Single();

        public UcExaminee Pages => Checkup.GetUcExaminee();

        public WebView2 PatientInfo => View(Checkup, "wVCheckupPatientInfo");

        /// <summary>
        /// National health checkups of the sample patients (visits of 2023) on a day and with visit numbers that no
        /// other run is likely to use.
        /// </summary>
        public static (DateTime Day, int[] Ids, int[] Visits) InsertCheckups(params string[] patientNumbers)
        {
            var day = new DateTime(2023, 1, 1).AddDays(Random.Next(365));
            var category = BusinessUtil.GetCodeId(Codes.CheckupCategoryType, CheckupCategoryTypes.NationalHealth.ToString("D"));
            var visits = patientNumbers.Select(x => Random.Next(1000, int.MaxValue)).ToArray();
            var ids = patientNumbers.Select((patientNumber, i) => QueryFactory.Execute(
                $@"INSERT INTO Checkup (PatientNumber, EncounterYear, VisitNumber, CheckupDate, CheckupYear, CheckupCategoryTypeCodeID, Details)
VALUES ('{patientNumber}', 2023, {visits[i]}, '{day:yyyy-MM-dd}', 2023, {category}, '{{}}');")).ToArray();
            return (day, ids, visits);
        }

        /// <summary>
        /// Searches the day and opens the checkup as a click on its row does, with the page's answers to
        /// getCheckupInfo (valid notification and reception types) and to the result pages' getValue.
        /// </summary>
        public void Open(DateTime day, int checkupId)
        {
            List.Search(day, day);
            Wait(() => Arguments(View(Examinee, "wvCheckupList"), "setCheckupList").Any(x => x.Contains($"\"CheckupId\":{checkupId},")));
            List.SetSelectedCheckup(checkupId);
            Wait(() => Page("GeneralQuestionnaire") != null && Arguments(Page("GeneralQuestionnaire"), "setValue").Any());
            PatientInfo.CoreWebView2.ScriptAnswer = script => script == "getCheckupInfo()"
                ? "{\"IsResultUseAgreement\":true,\"ResultUseAgreementDate\":\"2023-01-01\",\"ResultNotificationType\":\"Address\",\"NoticeReceptionType\":\"Post\"}"
                : null;
        }

        /// <summary>
        /// The result page of a tab, once it is made.
        /// </summary>
        public WebView2 Page(string tag)
        {
            return Pages.Controls.Find("WebView2" + tag, true).OfType<WebView2>().SingleOrDefault();
        }

        /// <summary>
        /// Answers the page's getValue with the JSON and its getNecessaryValueCount with the empty required ids.
        /// </summary>
        public static void Answer(WebView2 page, string value, params string[] emptyRequiredIds)
        {
            page.CoreWebView2.ScriptAnswer = script =>
                script == "getValue()" ? value :
                script == "getNecessaryValueCount()" ? "[" + string.Join(",", emptyRequiredIds.Select(x => $"\"{x}\"")) + "]" : null;
        }

        public static WebView2 View(Control parent, string name)
        {
            return parent.Controls.Find(name, true).OfType<WebView2>().Single();
        }

        /// <summary>
        /// The host object a page reaches as chrome.webview.hostObjects.{name}, once the form has registered it.
        /// </summary>
        public static T Bridge<T>(WebView2 view, string name = "bridge")
        {
            Wait(() => view.CoreWebView2 != null && view.CoreWebView2.HostObjects.ContainsKey(name));
            return (T)view.CoreWebView2.HostObjects[name];
        }

        /// <summary>
        /// The argument text of each call of a script function the program has run on the page.
        /// </summary>
        public static IEnumerable<string> Arguments(WebView2 view, string function)
        {
            return (view.CoreWebView2?.ExecutedScripts ?? new string[0])
                .Where(x => x.StartsWith(function + "("))
                .Select(x => x.Substring(function.Length + 1, x.Length - function.Length - 2))
                .ToList();
        }

        public static string AlertText => FormAlert.Instance.Controls["lblMessage"].Text;

        public static void Wait(Func<bool> condition)
        {
            Assert.True(UiThread.WaitFor(condition));
        }

        /// <summary>
        /// Answers an open message box, or the disease check of the automatic judgment, with DialogAnswer.
        /// </summary>
        private void AnswerDialogs()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
            {
                var text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
                Messages.Add(text as string ?? form.Name);
                form.DialogResult = DialogAnswer;
            }
        }

        public void Dispose()
        {
            _answerTimer.Dispose();
            foreach (var form in Application.OpenForms.Cast<Form>().Where(x => x.TopLevel && !(x is FormAlert)).ToList())
            {
                form.Dispose();
            }
        }
    }
}
