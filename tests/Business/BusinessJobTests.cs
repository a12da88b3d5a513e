/*
 * Exercises the business services and workflows against the shared stub database. Each test seeds
 * rows with raw SQL through QueryFactory, resolves a service or workflow from DependencyResolver,
 * and reads the result back through the same layer. The class fixture fills the container before
 * any test resolves anything. The collection fixture applies the module's schema and fill scripts
 * first, and xUnit does not run tests in one collection in parallel. Tests never clean up: they
 * stay apart by inserting fresh checkups or keys from NewId, so rows from earlier tests stay in
 * the tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Business
{
    /// <summary>
    /// The business jobs through DependencyResolver, on the stand-in EMR database (stubs/emr).
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class BusinessJobTests : IClassFixture<ProgramContainer>
    {
        /// <summary>
        /// Takes the first ten of the 32 hex digits that format "N" gives. Each call yields a new
        /// user id, key or option section that is unlikely to clash with rows left by earlier tests
        /// or runs.
        /// </summary>
        private static string NewId() => Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>
        /// A national health checkup of the sample patient; its pages include GeneralFirst.
        /// </summary>
        private static int InsertCheckup(string patientNumber = "00000001")
        {
            // The category column holds a code table id, not the enum value. The enum is turned
            // into its numeric text with format "D" and looked up through GetCodeId.
            var category = BusinessUtil.GetCodeId(Codes.CheckupCategoryType, CheckupCategoryTypes.NationalHealth.ToString("D"));
            // Callers pass the value Execute returns on as the new checkup's ID. The patient
            // number defaults to the stub's sample patient.
            return QueryFactory.Execute($@"INSERT INTO Checkup (PatientNumber, EncounterYear, VisitNumber, CheckupDate, CheckupYear, CheckupCategoryTypeCodeID)
VALUES ('{patientNumber}', 2024, 1, '2024-05-02', 2024, {category});");
        }

        [Fact]
        public void Login_TakesTheRightPasswordCountsWrongOnesLocksAtFiveAndRefusesDeniedUsers()
        {
            var userId = NewId();
            // Seeds two users with the same password: the plain one, and a second whose id is the
            // first plus "x" and whose ACCESSDENY is 1.
            QueryFactory.Execute($"INSERT INTO USERINFO (USERID, PASSWORD, UNAME, ACCESSDENY, PWDINVALID) VALUES ('{userId}', 'pw', '시험', 0, 0), ('{userId}x', 'pw', '차단', 1, 0);");
            var login = DependencyResolver.Get<ILoginWorkflow>();

            // A wrong password gives InvalidUser, the same result an unknown user gets at the end.
            Assert.Equal(LoginResultTypes.InvalidUser, login.Login(userId, "wrong"));
            Assert.Equal(LoginResultTypes.Success, login.Login(userId, "pw"));
            // A successful login is logged under the program's English name and the authenticated
            // IP, and the latest such log names this user.
            Assert.Equal(userId, login.GetLatestSuccessPatientInfoLogAccessByProgramAndIp(Constants.Programs.ProgramInfo.EnglishName, login.GetAuthenticatedIp()).UserId);
            for (var i = 0; i < 5; i++)
            {
                Assert.Equal(LoginResultTypes.InvalidUser, login.Login(userId, "wrong"));
            }

            // The counter reads exactly 5 here, although one wrong attempt came before the
            // successful login.
            Assert.Equal(5, DependencyResolver.Get<IUserService>().Get(userId).PwdInvalid);
            // Once the counter is at five, even the right password is refused with
            // PasswordsExceedMaximum rather than Success.
            Assert.Equal(LoginResultTypes.PasswordsExceedMaximum, login.Login(userId, "pw"));
            // The denied user gives the right password and still gets NoPermissions.
            Assert.Equal(LoginResultTypes.NoPermissions, login.Login(userId + "x", "pw"));
            Assert.Equal(LoginResultTypes.InvalidUser, login.Login("no-such-user", "pw"));
        }

        [Fact]
        public void GetCheckup_ReadsThePatientResultsAndQuestionnaire()
        {
            var id = InsertCheckup();
            var generalFirst = BusinessUtil.GetCodeId(Codes.CheckupResultCategoryDetailType, CheckupResultCategoryDetailTypes.GeneralFirst.ToString("D"));
            // The doubled braces are escapes in the interpolated string, so the Results column
            // stores {"Height":"170"}.
            QueryFactory.Execute($"INSERT INTO CheckupResult (CheckupID, CategoryDetailCodeID, Results) VALUES ({id}, {generalFirst}, '{{\"Height\":\"170\"}}');");
            QueryFactory.Execute($"INSERT INTO CheckupQuestionnaire (PatientNumber, CheckupID, Questionnaire) VALUES ('00000001', {id}, '{{}}');");
            var workflow = DependencyResolver.Get<ICheckupWorkflow>();

            var checkup = workflow.GetCheckup(id);

            // The patient's name and email come from the EMR's sample patient with number
            // 00000001, not from the Checkup row.
            Assert.Equal("김검진", checkup.Patient.Name);
            Assert.Equal("kim@example.com", checkup.Patient.Email);
            Assert.Equal("{\"Height\":\"170\"}", checkup.CheckupResults.Single(x => x.CategoryDetailType == CheckupResultCategoryDetailTypes.GeneralFirst).Results);
            Assert.Equal(id, workflow.GetCheckupQuestionnaires(id).Single().CheckupID);
            // The stub has no patient numbered 99999999, and for that checkup GetCheckup returns
            // null rather than a checkup with an empty patient.
            Assert.Null(workflow.GetCheckup(InsertCheckup("99999999")));
        }

        [Fact]
        public void SaveCheckupResult_IsReadBackAndCompletesTheCheckup()
        {
            // The saved result carries the logged-in user as ModifiedUserID, so the user is set
            // before any save.
            Meta.SetLoginUser("doctor");
            var workflow = DependencyResolver.Get<ICheckupWorkflow>();
            var checkup = workflow.GetCheckup(InsertCheckup());

            Assert.True(workflow.SaveCheckupResult(checkup, CheckupResultCategoryDetailTypes.GeneralFirst, "{\"Weight\":\"70\"}", true));
            // The second save passes false, yet afterwards the page has a single row with the new
            // weight and the status Confirmed from the first save.
            Assert.True(workflow.SaveCheckupResult(checkup, CheckupResultCategoryDetailTypes.GeneralFirst, "{\"Weight\":\"71\"}", false));

            var saved = workflow.GetCheckup(checkup.ID).CheckupResults.Single();
            Assert.Equal("{\"Weight\":\"71\"}", saved.Results);
            Assert.Equal(CheckupResultStatusTypes.Confirmed, saved.ResultStatus);
            Assert.Equal("doctor", saved.ModifiedUserID);

            // A first colorectal result with a stool result marks the stool exam as a target.
            var colorectal = workflow.GetCheckup(InsertCheckup());
            Assert.True(workflow.SaveCheckupResult(colorectal, CheckupResultCategoryDetailTypes.ColorectalCancer, "{\"ObColorectalCancerResult\":\"1\"}", false));
            Assert.Equal(CancerSharingTypes.Target, workflow.GetCheckup(colorectal.ID).OccultBloodExamType);

            // A stomach screening keeps its cancer questionnaire when the occult blood exam is 해당없음.
            var stomach = InsertCheckup();
            // Turns the checkup into a NationalHealthCancer checkup with stomach cancer Master and
            // occult blood 해당없음. Each column gets a code table id, not an enum value.
            QueryFactory.Execute($"UPDATE Checkup SET CheckupCategoryTypeCodeID = {BusinessUtil.GetCodeId(Codes.CheckupCategoryType, CheckupCategoryTypes.NationalHealthCancer.ToString("D"))}, StomachCancerTypeCodeID = {BusinessUtil.GetCodeId(Codes.CancerSharingType, CancerSharingTypes.Master.ToString("D"))}, OccultBloodExamTypeCodeID = {BusinessUtil.GetCodeId(Codes.CancerSharingType, CancerSharingTypes.해당없음.ToString("D"))} WHERE ID = {stomach};");
            // The detail type of the cancer questionnaire is found by its name.
            var questionnaire = CheckupUtil.GetCheckupResultCategoryTypes("CancerQuestionnaire");
            Assert.True(workflow.SaveCheckupResult(workflow.GetCheckup(stomach), questionnaire, "{}", false));
            Assert.Contains(workflow.GetCheckup(stomach).CheckupResults, x => x.CategoryDetailType == questionnaire);
        }

        [Fact]
        public void CheckupSerial_CountsUpPerYear()
        {
            var service = DependencyResolver.Get<ICheckupSerialService>();
            // A random create date keeps this test's serial apart from rows with the same year and
            // types.
            var createDate = NewId();
            CheckupSerial Get(int year) => service.GetCheckupSerial(year, CheckupContentTypes.General, SamFileDataTypes.General, SamFileDataDetailTypes.General, createDate);

            var serial = new CheckupSerial { Year = 2024, CheckupContentType = CheckupContentTypes.General, SamFileDataType = SamFileDataTypes.General, SamFileDataDetailType = SamFileDataDetailTypes.General, CreateDate = createDate, LastSerial = 1 };
            // Insert returns the new row's ID, and Update needs that ID to find the row it raises
            // to 2.
            serial.ID = service.Insert(serial);
            serial.LastSerial++;
            service.Update(serial);

            Assert.Equal(2, Get(2024).LastSerial);
            // The lookup keys on the year, so 2025 has no serial and reads as null.
            Assert.Null(Get(2025));
        }

        [Fact]
        public void FOptionAndUserSetting_RoundTrip()
        {
            var options = DependencyResolver.Get<IFOptionService>();
            var option = new FOption { Room = "FINALE", User = "FINALE", Sect = NewId(), Value = "1" };
            options.SaveFOption(option);
            option.Value = "2";
            // The second save with the same Room, User and Sect replaces the value instead of
            // adding a row.
            options.SaveFOption(option);
            Assert.Equal("2", options.GetFOption(option.Room, option.User, option.Sect).Value);

            var settings = DependencyResolver.Get<IUserSettingWorkflow>();
            var smtp = new SmtpSetting { SmtpHost = "smtp.example.com", SmtpPort = 587, Password = NewId() };
            settings.SaveSmtpSetting(smtp);
            // The second save must not add a duplicate row, or the Single over the "SmtpSetting"
            // key below would throw.
            settings.SaveSmtpSetting(smtp);

            Assert.Equal(smtp.Password, settings.GetSmtpSetting().Password);
            var stored = DependencyResolver.Get<IUserSettingService>().GetUserSettings(Constants.Programs.ProgramInfo.EnglishName).Single(x => x.Key == "SmtpSetting");
            // The password reads back as written, but the stored setting text does not contain it
            // as written.
            Assert.DoesNotContain(smtp.Password, stored.Value);
        }

        [Fact]
        public void GetVitalSign_ReadsTheMappedColumnsOfTheDayFromBasicOrGroupVitals()
        {
            var patientNumber = NewId();
            var day = new DateTime(2024, 3, 4);
            QueryFactory.Execute($"INSERT INTO VITAL (CNO, INDATE, V1, V2, V4) VALUES ('{patientNumber}', '2024-03-04', '170.5', '65', '120');");
            QueryFactory.Execute($"INSERT INTO VTG (CNO, INDATE, GNO, V3) VALUES ('{patientNumber}', '2024-03-04', 7, '88');");
            var workflow = DependencyResolver.Get<IVitalSignWorkflow>();
            var options = DependencyResolver.Get<IFOptionService>();
            // True saves the basic mappings (ID 0: Height from V1, MaxBloodPressure from V4). The
            // call with false saves the mappings for group 7 (Waist from V3).
            workflow.SaveVitalSignMapping(true, new List<VitalSignMapping> { new VitalSignMapping { ID = 0, IsUse = true, Mappings = new Dictionary<string, string> { ["Height"] = "V1", ["MaxBloodPressure"] = "V4" } } });
            workflow.SaveVitalSignMapping(false, new List<VitalSignMapping> { new VitalSignMapping { ID = 7, IsUse = true, Mappings = new Dictionary<string, string> { ["Waist"] = "V3" } } });

            options.SaveFOption(new FOption { Room = "FINALE", User = "FINALE", Sect = "GROUP VITAL USE", Value = "0" });
            var basic = workflow.GetVitalSign(patientNumber, day);
            // With GROUP VITAL USE at 0 the VITAL row is read. Weight stays null although V2 holds
            // 65, because no mapping names it, and Waist is only mapped for the group.
            Assert.Equal(new[] { "170.5", null, "120", null }, new[] { basic.Height, basic.Weight, basic.MaxBlood, basic.Waist });
            // No VITAL row exists for the next day, so the whole result is null.
            Assert.Null(workflow.GetVitalSign(patientNumber, day.AddDays(1)));

            options.SaveFOption(new FOption { Room = "FINALE", User = "FINALE", Sect = "GROUP VITAL USE", Value = "1" });
            var group = workflow.GetVitalSign(patientNumber, day);
            // With the option at 1 the VTG row is read: Waist comes from V3 and Height stays null.
            Assert.Equal(new[] { null, "88" }, new[] { group.Height, group.Waist });
            // Removes the option so it does not stay at 1 in the shared database.
            options.DeleteFOption(new FOption { Room = "FINALE", User = "FINALE", Sect = "GROUP VITAL USE" });
        }

        [Fact]
        public void ExecuteTool_CreatesTheModuleTablesOnceAndRecordsTheVersion()
        {
            var modules = DependencyResolver.Get<IModuleSettingService>();
            // Dropping the table makes GetSysTable return null, so the tool has to create it
            // again.
            QueryFactory.Execute("DROP TABLE ModuleSetting;");
            Assert.Null(modules.GetSysTable("ModuleSetting"));

            Assert.Equal(ToolExecutionResultTypes.Success, DependencyResolver.Get<IModuleSettingWorkflow>().ExecuteTool());
            Assert.NotNull(modules.GetSysTable("ModuleSetting"));
            // A second run with the tables already present must still succeed.
            Assert.Equal(ToolExecutionResultTypes.Success, DependencyResolver.Get<IModuleSettingWorkflow>().ExecuteTool());

            var version = modules.GetModuleSettings("FINALE", Constants.Programs.ProgramInfo.EnglishName, "Executed Change Schema Query Version");
            // Single shows that the second run did not record the script version again.
            Assert.Equal("1-ChangeSchema.sql", version.Single().Value);
            var filled = modules.GetModuleSettings("FINALE", Constants.Programs.ProgramInfo.EnglishName, "Fill Table Query Executed Version");
            Assert.Equal("1-FillTable.sql", filled.Single().Value);
        }

        [Fact]
        public void PreInspectionCatalogue_HasOneRuleForEachCheckAndFlagsAResultWithoutDates()
        {
            // Every public PreInspectionUtil method that takes one parameter and returns a
            // PreInspectionResult counts as a check. Comparing sorted names with the catalogue's
            // codes fails on a missing, extra or duplicated rule.
            var checks = typeof(PreInspectionUtil).GetMethods()
                .Where(x => x.ReturnType == typeof(PreInspectionResult) && x.GetParameters().Length == 1)
                .Select(x => x.Name);
            var codes = DependencyResolver.Get<ICheckupPreInspectionService>().GetAll().Select(x => x.Code);
            Assert.Equal(checks.OrderBy(x => x), codes.OrderBy(x => x));

            // A lifestyle result saved without its dates is flagged on the GeneralSecond page.
            var checkup = new Checkup
            {
                CheckupDetails = new List<CheckupDetailTypes>(), Details = new Details { LifeStyleEvaluation = true }, Patient = new Patient(),
                CheckupResults = new List<CheckupResult> { new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.GeneralSecond, Results = "{}" } }
            };
            // The check with code YA003 points at the two date fields that the empty GeneralSecond
            // result lacks.
            var dates = PreInspectionUtil.GetPreInspectionResult(checkup).Single(x => x.CheckupPreInspection.Code == "YA003");
            Assert.Equal(new[] { "JudgementDate", "CheckupDate" }, dates.FocusElementIds);
            Assert.Equal(PreInspectionType.GeneralSecond, dates.CheckupPreInspection.CategoryType);
        }
    }
}
