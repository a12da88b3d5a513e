/*
 * Renders record sheets as HTML through RecordSheetMaker for checkups built in memory. Each
 * checkup carries result JSON and patient data, and a doctor row is inserted into USERINFO. The
 * assertions check the page frame and that the masked resident number appears in place of the full
 * one. They also check the ticked options, the doctor's name and the seal image embedded as
 * Base64. A sheet type absent from the checkup's details renders nothing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Business
{
    [Collection(StubDatabaseCollection.Name)]
    public class RecordSheetTests : IClassFixture<ProgramContainer>
    {
        [Fact]
        public void RecordSheetMaker_WrapsTheSheetWithTheExamineesValuesAndTheDoctorsSeal()
        {
            // A random id keeps this doctor row apart from others in the shared database.
            var doctorId = "rs" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The STAMPIMG literal is a hex byte value holding bytes 1, 2 and 255, the same bytes
            // encoded in the assertion on the seal.
            QueryFactory.Execute($"INSERT INTO USERINFO (USERID, UNAME, LICENSE, DOCTOR, STAMPIMG) VALUES ('{doctorId}', '김판정', '12345', 1, '\\x0102ff');");
            // Reloads the user list so the new doctor is found when the sheet looks it up by id.
            Library.ReloadUsers();
            // CervicalCancerCheckupDoctorUserID ties the sheet to the inserted doctor, and the
            // other fields pick the options the assertions expect ticked.
            var result = new { CervicalSpecimenState = "1", CervicalDiagnoseResult = "3", CervicalEtcRecording = "염증", CervicalCancerJudgement = "2", CervicalCancerCheckupDoctorUserID = doctorId };
            var checkup = new Checkup
            {
                Patient = new Patient { Name = "홍길순", ResidentRegistrationNumber = "8001012345678", MaskedRegistrationNumber = "800101-2******" },
                Address = "서울시 중구",
                CheckupDetails = new List<CheckupDetailTypes> { CheckupDetailTypes.CervicalCancer },
                CheckupResults = new List<CheckupResult> { new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.CervicalCancer, Results = JsonConvert.SerializeObject(result) } },
            };

            var html = RecordSheetMaker.GetHtml(checkup, true, CheckupDetailTypes.CervicalCancer, true);

            Assert.StartsWith("<!DOCTYPE html>", html);
            Assert.EndsWith("</html>", html);
            Assert.Contains("홍길순", html);
            Assert.Contains("800101-2******", html);
            // The full resident number must never reach the page.
            Assert.DoesNotContain("8001012345678", html);
            Assert.Contains("☑ 적절", html);
            Assert.Contains("☑ 기타(염증)", html);
            Assert.Contains(@"<span class=""item-span item-selected"">2. 반응성 소견 및 감염성 질환</span>", html);
            Assert.Contains("김판정", html);
            // The seal is embedded as the Base64 of the stored bytes.
            Assert.Contains($"base64,{Convert.ToBase64String(new byte[] { 1, 2, 255 })}", html);
            // BreastCancer is not in CheckupDetails, so the maker returns an empty string.
            Assert.Equal(string.Empty, RecordSheetMaker.GetHtml(checkup, true, CheckupDetailTypes.BreastCancer, true));
        }

        [Fact]
        public void RecordSheetMaker_DrawsTheGeneralSheetOfALifeTurningPointCheckup()
        {
            var checkup = new Checkup
            {
                Patient = new Patient { Name = "김검진", MaskedRegistrationNumber = "600315-1******" },
                CheckupYear = 2024,
                IsLifeTurningPoint = true,
                Details = new Details(),
                CheckupDetails = new List<CheckupDetailTypes> { CheckupDetailTypes.GeneralFirst },
                CheckupResults = new List<CheckupResult>
                {
                    new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.GeneralQuestionnaire, Results = "{}" },
                    new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.GeneralFirst, Results = JsonConvert.SerializeObject(new { PhysicalHeight = "172.5", OldManBodyLegExam = "9.5" }) },
                },
            };

            // General is requested while the checkup lists GeneralFirst, and the measured values
            // must still come out as written.
            var html = RecordSheetMaker.GetHtml(checkup, false, CheckupDetailTypes.General, true);

            Assert.Contains("김검진", html);
            Assert.Contains("172.5", html);
            Assert.Contains("9.5", html);
        }
    }
}
