using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using Xunit;
using static NorlaDor.Alromex.Checkup2.Tests.App.ExamineeScreen;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// The examinee jobs from FormMain, through the bridges as the pages call them (issue 8).
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class ExamineeJobsTests
    {
        [Fact]
        public void SearchAndOpen_ListsTheDaysCheckupsAndShowsTheChosenPatientWithItsPages()
        {
            UiThread.Run(() =>
            {
                // One checkup is inserted per patient number, and ids is indexed in the order the
                // numbers are given. Here ids[1] belongs to "00000002", the patient the assertions
                // below expect as 이수진.
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                using (var screen = new ExamineeScreen())
                {
                    screen.Open(day, ids[1]);

                    // The list page's latest setCheckupList call must name both of the day's
                    // patients. The header and the selected examinee must show only the opened
                    // one.
                    var list = Arguments(View(screen.Examinee, "wvCheckupList"), "setCheckupList").Last();
                    Assert.Contains("김검진", list);
                    Assert.Contains("이수진", list);
                    Assert.Contains("\"PatientName\":\"이수진\"", Arguments(screen.PatientInfo, "SetValue").Last());
                    Assert.NotNull(screen.Page("GeneralQuestionnaire"));
                    Assert.Equal(ids[1], screen.Checkup.GetSelectedExaminee().Checkup.ID);

                    // Opening another checkup releases the pages it replaces; a stomach screening keeps its cancer
                    // questionnaire when the occult blood exam is 해당없음.
                    var replaced = screen.Page("GeneralQuestionnaire");
                    // The code columns hold code-table ids, not enum values. Format "D" turns each
                    // enum into its numeric text, BusinessUtil.GetCodeId maps that text to the id,
                    // and the id is written with raw SQL.
                    var category = BusinessUtil.GetCodeId(Codes.CheckupCategoryType, CheckupCategoryTypes.NationalHealthCancer.ToString("D"));
                    QueryFactory.Execute($"UPDATE Checkup SET CheckupCategoryTypeCodeID = {category}, StomachCancerTypeCodeID = {BusinessUtil.GetCodeId(Codes.CancerSharingType, CancerSharingTypes.Master.ToString("D"))}, OccultBloodExamTypeCodeID = {BusinessUtil.GetCodeId(Codes.CancerSharingType, CancerSharingTypes.해당없음.ToString("D"))} WHERE ID = {ids[0]};");
                    screen.Open(day, ids[0]);
                    // Pages are built only after the posted navigation completes, so the test
                    // waits for the stomach button before checking for the cancer questionnaire
                    // button.
                    Wait(() => screen.Pages.Controls.Find("btnStomachCancer", true).Any());
                    Assert.NotEmpty(screen.Pages.Controls.Find("btnCancerQuestionnaire", true));
                    // The GeneralQuestionnaire page of the first checkup must be disposed once the
                    // second checkup's pages replace it.
                    Assert.True(replaced.IsDisposed);
                }
            });
        }

        [Fact]
        public void EnterAndSave_StoresThePageValuesAndShowsTheNewStatus()
        {
            UiThread.Run(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                using (var screen = new ExamineeScreen())
                {
                    screen.Open(day, ids[0]);
                    var page = screen.Page("GeneralQuestionnaire");
                    // The test fetches the host object registered under "examineeBridge", the
                    // bridge the page itself would call.
                    var examinee = Bridge<ExamineeBridge>(page, "examineeBridge");
                    // Only hypertension is marked Y. This exact JSON text is what the save must
                    // store, as the assertion on result.Results below checks.
                    var value = JsonConvert.SerializeObject(new GeneralQuestionnaire { MedicalHistoryProblemHypertension = "Y" });
                    Answer(page, value, "MedicalHistoryProblemDiabetic");

                    examinee.ValueChanged();
                    // ValueChanged alone must mark the checkup as unsaved before any save happens.
                    Assert.True(screen.Checkup.CheckIsUnSaveCheckup());
                    examinee.SaveExaminee();

                    var workflow = DependencyResolver.Get<ICheckupWorkflow>();
                    // The save finishes asynchronously, so the test polls until a result row
                    // exists before it reads the single result.
                    Wait(() => workflow.GetCheckup(ids[0]).CheckupResults.Any());
                    var result = workflow.GetCheckup(ids[0]).CheckupResults.Single();
                    Assert.Equal(value, result.Results);
                    // A plain save leaves the result Confirmed; SaveCheckup(true) further down
                    // moves it to Completed.
                    Assert.Equal(CheckupResultStatusTypes.Confirmed, result.ResultStatus);
                    Assert.Equal(Constants.Messages.SaveCompleted, AlertText);
                    Wait(() => Arguments(View(screen.Examinee, "wvCheckupList"), "setChangedCheckup").Any(x => x.Contains($"\"CheckupId\":{ids[0]},") && x.EndsWith(", true")));
                    Assert.False(screen.Checkup.CheckIsUnSaveCheckup());

                    // Opened again with nothing entered: the save says so; "입력완료로 저장" completes the page.
                    screen.Open(day, ids[0]);
                    // Answering the same value again means nothing changed. A plain save therefore
                    // only alerts NoChangedValues, and the save with true still completes the
                    // result.
                    Answer(screen.Page("GeneralQuestionnaire"), value, "MedicalHistoryProblemDiabetic");
                    screen.Checkup.SaveCheckup();
                    Wait(() => AlertText == Constants.Messages.NoChangedValues);
                    screen.Checkup.SaveCheckup(true);
                    Wait(() => workflow.GetCheckup(ids[0]).CheckupResults.Single().ResultStatus == CheckupResultStatusTypes.Completed);
                }
            });
        }

        [Fact]
        public void FetchExamResult_FillsTheGeneralFirstPageWithTheDaysVitalsAndExams()
        {
            UiThread.Run(() =>
            {
                var (day, ids, visits) = InsertCheckups("00000001", "00000002");
                // Patient 00000001 gets vitals on the checkup day: V1 = 172.5 and V2 = 70.2. The
                // mapping saved below reads Height from V1 and Weight from V2, so Height is
                // expected as "172.5".
                QueryFactory.Execute($"INSERT INTO VITAL (CNO, INDATE, V1, V2) VALUES ('00000001', '{day:yyyy-MM-dd}', '172.5', '70.2');");
                // Three orders on the first visit are paired with their results through matching
                // WNO and ONO. The asserted forms show 1.26 for D2280 arriving as "1.2" and +1 for
                // D2251 arriving as "3".
                QueryFactory.Execute($"INSERT INTO TRO2023 (WNO, ONO, CGCODE) VALUES ({visits[0]}, 1, 'D7001'), ({visits[0]}, 2, 'D2280'), ({visits[0]}, 3, 'D2251');");
                QueryFactory.Execute($"INSERT INTO TRETCO2023 (WNO, ONO, SRES1) VALUES ({visits[0]}, 1, 'Negative'), ({visits[0]}, 2, '1.26'), ({visits[0]}, 3, '+1');");
                DependencyResolver.Get<IFOptionService>().SaveFOption(new FOption { Room = "FINALE", User = "FINALE", Sect = "GROUP VITAL USE", Value = "0" });
                DependencyResolver.Get<IVitalSignWorkflow>().SaveVitalSignMapping(true, new List<VitalSignMapping> { new VitalSignMapping { IsUse = true, Mappings = new Dictionary<string, string> { ["Height"] = "V1", ["Weight"] = "V2" } } });
                // Every dialog the screen raises is answered No, so the offer to fetch results
                // when the GeneralFirst tab opens is declined.
                using (var screen = new ExamineeScreen { DialogAnswer = DialogResult.No })
                {
                    screen.Open(day, ids[0]);

                    // Opening the empty GeneralFirst tab offers the EMR's results; declined here.
                    Bridge<ExamineeBridge>(screen.Page("GeneralQuestionnaire"), "examineeBridge").ChangeTab((int)Keys.D2);
                    // Polling for the confirmation text proves the offer was made even though it
                    // was declined.
                    Wait(() => screen.Messages.Contains(Constants.Messages.ConfirmFetchAlromexResults));
                    var page = screen.Page("GeneralFirst");
                    Answer(page, GeneralFirstJson(new GeneralFirst()));
                    Bridge<ExamineeBridge>(page, "examineeBridge").FetchExamResult();

                    // The fetch makes two setFetchValue calls; by the assertions, the first
                    // carries the mapped vitals and the second the converted exam results.
                    Wait(() => Arguments(page, "setFetchValue").Count() == 2);
                    var values = Arguments(page, "setFetchValue").ToList();
                    Assert.Contains("\"Height\":\"172.5\"", values[0]);
                    Assert.Contains("\"AntigenResult\":\"1\"", values[1]);
                    Assert.Contains("\"D2280\":\"1.2\"", values[1]);
                    Assert.Contains("\"D2251\":\"3\"", values[1]);
                }
            });
        }

        [Fact]
        public void JudgmentAndAdvice_JudgeTheOpenPagesAndWriteAdviceFromBothLibraries()
        {
            UiThread.Run(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                // The automatic-advice row '1-1' is enabled with a known sentence, which
                // AutomaticAdvice must later send to the page.
                QueryFactory.Execute("UPDATE CheckupAutoAdviceLibrary SET Advice = '흉부 정밀검사를 받으세요.', IsUse = 1 WHERE ID = '1-1';");
                using (var screen = new ExamineeScreen())
                {
                    screen.Open(day, ids[0]);
                    // The questionnaire reports diabetes with no medication. The assertions below
                    // expect this to raise FormCheckupDiseaseCheck and to judge DTypeDiabetes as
                    // Y.
                    Answer(screen.Page("GeneralQuestionnaire"), JsonConvert.SerializeObject(new GeneralQuestionnaire { MedicalHistoryProblemDiabetic = "Y", MedicalHistoryMedicationDiabetic = "N" }));
                    Bridge<ExamineeBridge>(screen.Page("GeneralQuestionnaire"), "examineeBridge").ChangeTab((int)Keys.D2);
                    // ChangeTab takes a key code ((int)Keys.D2 is 50). The new page's core exists
                    // only once its navigation has completed.
                    Wait(() => screen.Page("GeneralFirst")?.CoreWebView2 != null);
                    var page = screen.Page("GeneralFirst");
                    // The inputs are height 170, weight 70 and blood pressure 150/95; the expected
                    // outcome is hypertension flagged Y and the R2 diabetes flag N.
                    Answer(page, GeneralFirstJson(new GeneralFirst { PhysicalHeight = "170", PhysicalWeight = "70", PhysicalMaxBloodPressure = "150", PhysicalMinBloodPressure = "95", ChestRadiationResult = "03" }));
                    var examinee = Bridge<ExamineeBridge>(page, "examineeBridge");

                    // The questionnaire's untreated diabetes is confirmed (FormCheckupDiseaseCheck) before the judgment; the
                    // pressure is judged against the program's default reference values, and the flags land as Y/N.
                    examinee.AutomaticJudgment("GeneralFirst");
                    Wait(() => Arguments(page, "setJudgmentValue").Any());
                    Assert.Contains(nameof(FormCheckupDiseaseCheck), screen.Messages);
                    // Single also requires that the judgment was sent to the page exactly once.
                    Assert.Contains("\"R2TypeHypertensive\":\"Y\",\"R2TypeDiabetic\":\"N\"", Arguments(page, "setJudgmentValue").Single());
                    Assert.Contains("\"DTypeDiabetes\":\"Y\"", Arguments(page, "setJudgmentValue").Single());
                    // The judgment opens one FormAutoJudgeSummary. Its own page must then receive
                    // the summary.
                    var summary = Application.OpenForms.OfType<FormAutoJudgeSummary>().Single();
                    Wait(() => Arguments(View(summary, "wvAutoJudgeSummary"), "setAutoJudgeSummary").Any());

                    examinee.AutomaticAdvice("GeneralFirst");
                    Wait(() => Arguments(page, "setAdviceLibrary").Any(x => x.Contains("흉부 정밀검사를 받으세요.")));

                    // 상담문장: add a sentence to the library, write it into the field, delete it.
                    examinee.ShowGeneralFirstFormAdvice("GeneralFirstOpinionR1", new object[0]);
                    var advice = Bridge<AdviceBridge>(View(Application.OpenForms.OfType<FormAdvice>().Single(), "wvAdvice"));
                    // Eight hex characters of a new GUID make the shortcut unique, so
                    // IsShortcutExist cannot match a row left over from an earlier run.
                    var shortcut = Guid.NewGuid().ToString("N").Substring(0, 8);
                    var id = advice.InsertAdvice($"{{\"CheckupAdviceCategoryID\":\"G-1-1\",\"Shortcut\":\"{shortcut}\",\"Summary\":\"혈압\",\"Advice\":\"혈압을 관리하세요.\"}}");
                    Assert.True(id > 0);
                    Assert.True(advice.IsShortcutExist(shortcut));
                    Assert.Contains("혈압을 관리하세요.", advice.GetLibraries());
                    advice.SetAdviceLibrary(AdviceLibraryType.GeneralFirstOpinionR1, "혈압을 관리하세요.");
                    // The sentence reaches the page as a single-quoted script argument.
                    Assert.Contains(Arguments(page, "setAdviceLibrary"), x => x.EndsWith("'혈압을 관리하세요.'"));
                    // A CR LF inside the sentence must reach the script as the escaped text \r\n,
                    // so the line break stays inside the quoted string.
                    advice.SetAdviceLibrary(AdviceLibraryType.GeneralFirstOpinionR1, "혈압을\r\n관리하세요.");
                    Assert.Contains(Arguments(page, "setAdviceLibrary"), x => x.EndsWith("'혈압을\\r\\n관리하세요.'"));
                    Assert.True(advice.DeleteAdvice(id));
                    // The deleted advice can still be read back with IsDeleted set, which shows
                    // that deletion flags the row instead of removing it.
                    Assert.True(DependencyResolver.Get<ICheckupAdviceWorkflow>().GetCheckupAdviceLibraries().Single(x => x.ID == id).IsDeleted);
                }
            });
        }

        [Fact]
        public void ColorectalJudgment_GivesTheOccultBloodResultWithTheDaysDateAsItsJudgmentDate()
        {
            UiThread.Run(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001");
                var category = BusinessUtil.GetCodeId(Codes.CheckupCategoryType, CheckupCategoryTypes.NationalHealthCancer.ToString("D"));
                var master = BusinessUtil.GetCodeId(Codes.CancerSharingType, CancerSharingTypes.Master.ToString("D"));
                // The category and the occult blood master code make the checkup carry a
                // ColorectalCancer page, reached below as tab (int)Keys.D4, which is 52.
                QueryFactory.Execute($"UPDATE Checkup SET CheckupCategoryTypeCodeID = {category}, OccultBloodExamTypeCodeID = {master} WHERE ID = {ids[0]};");
                using (var screen = new ExamineeScreen())
                {
                    screen.Open(day, ids[0]);
                    Bridge<ExamineeBridge>(screen.Page("GeneralQuestionnaire"), "examineeBridge").ChangeTab((int)Keys.D4);
                    Wait(() => screen.Page("ColorectalCancer")?.CoreWebView2 != null);
                    var page = screen.Page("ColorectalCancer");
                    Answer(page, JsonConvert.SerializeObject(new ColorectalCancer { OccultBloodExamResult = "1" }));

                    Bridge<ExamineeBridge>(page, "examineeBridge").AutomaticJudgment("ColorectalCancer");

                    Wait(() => Arguments(page, "setJudgmentValue").Any());
                    // The judgment date is today's date in yyyyMMdd form, for example 20240105.
                    Assert.Contains($"\"ColorectalCancerObResultDate\":\"{DateTime.Today:yyyyMMdd}\"", Arguments(page, "setJudgmentValue").Single());
                }
            });
        }

        [Fact]
        public void PatientHeader_SavesContactsAddressAndConsentAndRefusesWhatIsMissing()
        {
            UiThread.Run(() =>
            {
                // The patient numbers are reversed here, so ids[0] is the checkup of patient
                // "00000002".
                var (day, ids, _) = InsertCheckups("00000002", "00000001");
                using (var screen = new ExamineeScreen())
                {
                    screen.Open(day, ids[0]);
                    var info = Bridge<CheckupPatientInfoBridge>(screen.PatientInfo);
                    var workflow = DependencyResolver.Get<ICheckupWorkflow>();

                    // A mobile number as short as "010-12" is refused: the save returns false and
                    // the stored contacts are left untouched.
                    Assert.False(info.SavePatientContact("02-111-2222", "010-12", "lee@example.com"));
                    // Random.Next excludes its upper bound, so this gives 8 digits from 10000000
                    // to 99999998 and an 11-digit number beginning with 010.
                    var mobile = "010" + new Random().Next(10000000, 99999999);
                    Assert.True(info.SavePatientContact("02-111-2222", mobile, "lee@example.com"));
                    Assert.Equal(new[] { "02-111-2222", mobile, "lee@example.com" }, new[] { workflow.GetCheckup(ids[0]).Patient.Telephone, workflow.GetCheckup(ids[0]).Patient.Mobile, workflow.GetCheckup(ids[0]).Patient.Email });

                    info.ModifyAddress();
                    var address = Application.OpenForms.OfType<FormModifyAddress>().Single();
                    address.Controls["txtRoadAddrPart1"].Text = "서울특별시 종로구 종로 1";
                    address.Controls["txtAddrDetail"].Text = "2층";
                    ((Button)address.Controls["btnSave"]).PerformClick();
                    Wait(() => screen.Messages.Contains(Constants.Messages.NotInputPostNumOrAddress));
                    address.Controls["txtZipNo"].Text = "03154";
                    ((Button)address.Controls["btnSave"]).PerformClick();
                    // Once the zip code is filled in, the save is checked at once, without Wait,
                    // and the header's latest SetValue must show the new address.
                    Assert.Equal("03154", workflow.GetCheckup(ids[0]).AddressJson.ZipNo);
                    Assert.Contains("종로 1", Arguments(screen.PatientInfo, "SetValue").Last());

                    // The consent and notification types are saved with the results; a missing type stops the save.
                    Answer(screen.Page("GeneralQuestionnaire"), JsonConvert.SerializeObject(new GeneralQuestionnaire()));
                    info.SaveExaminee();
                    // With this answer, the save stores the result-use agreement and the Address
                    // notification type.
                    Wait(() => workflow.GetCheckup(ids[0]).IsResultUseAgreement);
                    Assert.Equal(ResultNotificationTypes.Address, workflow.GetCheckup(ids[0]).ResultNotificationType);
                    // From here on, every script on the header page gets this JSON back, with
                    // ResultNotificationType "None". The next save must stop with
                    // NoNotificationType.
                    screen.PatientInfo.CoreWebView2.ScriptAnswer = script => "{\"IsResultUseAgreement\":true,\"ResultNotificationType\":\"None\",\"NoticeReceptionType\":\"Post\"}";
                    info.SaveExaminee();
                    Wait(() => screen.Messages.Contains(Constants.Messages.NoNotificationType));
                }
            });
        }

        [Fact]
        public void PreInspection_FlagsTheMissingAnswerLeadsToItsFieldAndExcludesTheExaminee()
        {
            UiThread.Run(() =>
            {
                var (day, ids, _) = InsertCheckups("00000001", "00000002");
                using (var screen = new ExamineeScreen())
                {
                    // Saving both pages as complete runs the pre-inspection, which finds the unanswered hepatitis question.
                    screen.Open(day, ids[0]);
                    // The hepatitis B antigen answer is left blank, which the pre-inspection is
                    // expected to report.
                    Answer(screen.Page("GeneralQuestionnaire"), JsonConvert.SerializeObject(new GeneralQuestionnaire { HepatitisBTypeAntigenHolder = "" }));
                    Bridge<ExamineeBridge>(screen.Page("GeneralQuestionnaire"), "examineeBridge").ChangeTab((int)Keys.D2);
                    Wait(() => screen.Page("GeneralFirst")?.CoreWebView2 != null);
                    Answer(screen.Page("GeneralFirst"), GeneralFirstJson(new GeneralFirst()));
                    // Saving as complete runs the pre-inspection, which opens
                    // FormPreInspectionEdit for the findings.
                    screen.Checkup.SaveCheckup(true);
                    Wait(() => Application.OpenForms.OfType<FormPreInspectionEdit>().Any());
                    var saved = DependencyResolver.Get<ICheckupWorkflow>().GetCheckup(ids[0]);
                    // The stored InspectionCount must equal the number of findings
                    // PreInspectionUtil computes for the saved checkup.
                    Assert.Equal(PreInspectionUtil.GetPreInspectionResult(saved).Count(), saved.InspectionCount);
                    Wait(() => Arguments(View(screen.Examinee, "wvCheckupList"), "setChangedCheckup").Any(x => x.Contains($"\"InspectionCount\":{saved.InspectionCount}") && x.EndsWith(", false")));

                    var edit = Application.OpenForms.OfType<FormPreInspectionEdit>().Single();
                    Bridge<InspectionCheckupListBridge>(View(edit, "wvInspectionCheckupList")).SetSelectedCheckup(ids[0]);
                    var items = View(edit, "wvPreInspectionList");
                    // After the checkup is selected, its findings list must name the blank field
                    // as the element to focus.
                    Assert.Contains("\"FocusElementIds\":[\"HepatitisBTypeAntigenHolder\"]", Arguments(items, "setPreInspectionList").Last());

                    var editPages = edit.Controls.Find(nameof(FormCheckup), true).OfType<FormCheckup>().Single();
                    // The edit form holds its own FormCheckup with separate pages, so the test
                    // waits until that questionnaire's core exists before selecting the finding.
                    Wait(() => editPages.GetUcExaminee().Controls.Find("WebView2GeneralQuestionnaire", true).OfType<WebView2>().Any(x => x.CoreWebView2 != null));
                    Bridge<PreInspectionBridge>(items).SetSelectedInspection("C001", (int)PreInspectionType.GeneralQuestionnaire, "[\"HepatitisBTypeAntigenHolder\"]");
                    var questionnaire = editPages.GetUcExaminee().Controls.Find("WebView2GeneralQuestionnaire", true).OfType<WebView2>().Single();
                    // Selecting the finding must make the edit form's questionnaire run
                    // emphasisInspectionElement with the field id in single quotes.
                    Wait(() => Arguments(questionnaire, "emphasisInspectionElement").Contains("'HepatitisBTypeAntigenHolder'"));

                    ((Button)editPages.Controls.Find("btnExcludeInspection", true).Single()).PerformClick();
                    // The exclude button flags the checkup, and the refreshed inspection list must
                    // no longer contain it.
                    Assert.True(DependencyResolver.Get<ICheckupWorkflow>().GetCheckup(ids[0]).IsExcludeInspection);
                    Assert.DoesNotContain($"\"CheckupId\":{ids[0]},", Arguments(View(edit, "wvInspectionCheckupList"), "setCheckupList").Last());
                }
            });
        }

        /// <summary>
        /// A GeneralFirst page's value: the page gives its empty text fields as "".
        /// </summary>
        private static string GeneralFirstJson(GeneralFirst generalFirst)
        {
            // All four opinion fields are set to "", so the serialized value carries empty strings
            // instead of nulls.
            generalFirst.GeneralFirstOpinionR1 = generalFirst.GeneralFirstOpinionD = generalFirst.GeneralFirstOpinionEtc = generalFirst.GeneralFirstOpinionLifeStyle = "";
            return JsonConvert.SerializeObject(generalFirst);
        }
    }
}
