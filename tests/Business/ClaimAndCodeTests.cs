/*
 * Checks how checkup data turns into claim lines. ClaimFactoryUtil.GetClaimObject writes a claim
 * model as a JObject whose properties are named ITEM0, ITEM1 and so on for a claim version.
 * ClaimUtil builds the claim JSON from a checkup's results, and GeneralQuestionnaireFactory fills
 * a claim model from a questionnaire. The last test checks that BusinessUtil.GetCodeId and GetEnum
 * map enum values to code table ids and back.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Factory.Claim;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using Xunit;
using ClaimModel = NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel;

namespace NorlaDor.Alromex.Checkup2.Tests.Business
{
    [Collection(StubDatabaseCollection.Name)]
    public class ClaimAndCodeTests : IClassFixture<ProgramContainer>
    {
        [Fact]
        public void ClaimFactoryUtil_WritesEachFieldUnderItsEdiItem()
        {
            var claim = new ClaimModel.GeneralFirst { ClaimFileType = "2", BusinessYear = "2024", PhysicalHeight = "170.46", BloodSerumCreatinine = "0.9" };

            var line = (JObject)ClaimFactoryUtil.GetClaimObject(claim, Versions.ClaimVersion.V20240101);

            Assert.Equal("2", (string)line["ITEM0"]);
            Assert.Equal("2024", (string)line["ITEM1"]);
            // ITEM2, which none of the set fields fills, is still written, as an empty string.
            Assert.Equal("", (string)line["ITEM2"]);
            // Length 3.1: one decimal, written without the point; length 4: the text as entered.
            Assert.Equal("1705", (string)line["ITEM4"]);
            // The creatinine value is written as entered, point included.
            Assert.Equal("0.9", (string)line["ITEM22"]);

            // A backslash in free text and the gallbladder answer of the obesity history reach the line.
            Assert.Equal(@"5mm\10mm", (string)((JObject)ClaimFactoryUtil.GetClaimObject(new ClaimModel.Cancer { ColonoscopyOpinionEtcRecording = @"5mm\10mm" }, Versions.ClaimVersion.V20240101))["ITEM243"]);
            Assert.Equal("1", (string)((JObject)ClaimFactoryUtil.GetClaimObject(new ClaimModel.GeneralSecond { ObesityTreatGallDisease = "1" }, Versions.ClaimVersion.V20240101))["ITEM230"]);

            // The nutrition diabetes and dyslipidemia answers keep their places, and the 2024 cancer line has no hole before Space3.
            var nutrition = (JObject)ClaimFactoryUtil.GetClaimObject(new ClaimModel.GeneralSecond { NutritionTreatDiabetes = "1", NutritionTreatDyslipidemia = "1" }, Versions.ClaimVersion.V20240101);
            Assert.Equal(new[] { "1", "1" }, new[] { (string)nutrition["ITEM191"], (string)nutrition["ITEM193"] });
            var cancer = ((JObject)ClaimFactoryUtil.GetClaimObject(new ClaimModel.Cancer(), Versions.ClaimVersion.V20240101)).Properties().Select(x => x.Name).ToList();
            // The last twelve property names must be exactly ITEM626 through ITEM637, in order.
            Assert.Equal(Enumerable.Range(626, 12).Select(x => $"ITEM{x}"), cancer.Skip(cancer.Count - 12));
        }

        [Fact]
        public void ClaimUtil_PutsASecondHalfLiverResultIntoTheSecondHalfFields()
        {
            Meta.SetLoginUser("doctor");
            var checkup = new Checkup { CheckupYear = 2024, CheckupResults = new List<CheckupResult> { new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.간암_후반기, Results = "{\"LiverCancerOpinion1\":\"2\"}" } } };

            // The cancer part of the result JSON sits under the "CancerClaim" key.
            var cancer = JObject.Parse(ClaimUtil.GetDdocdocCheckupClaimResultJson(checkup, false))["CancerClaim"];

            // The opinion of the 간암_후반기 result goes into ITEM355 and leaves ITEM301 empty.
            Assert.Equal(new[] { "", "2" }, new[] { (string)cancer["ITEM301"], (string)cancer["ITEM355"] });
        }

        [Fact]
        public void ClaimFactoryUtil_ClaimsAQuestionnaireLeftAtItsDefaultsAsNo()
        {
            var checkup = new Checkup { CheckupYear = 2024, Patient = new Patient { ResidentRegistrationNumber = "800101-1234567" } };
            // The questionnaire is passed at its defaults, with no answer set.
            var claim = GeneralQuestionnaireFactory.GetGeneralQuestionnaireClaimModel(checkup, new NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults.GeneralQuestionnaire());

            var line = (JObject)ClaimFactoryUtil.GetClaimObject(claim, Versions.ClaimVersion.V20240101);

            // Stroke, heart disease and diabetes left at "2" (아니오) are claimed as no.
            Assert.Equal(new[] { "0", "0", "0" }, new[] { (string)line["ITEM12"], (string)line["ITEM13"], (string)line["ITEM15"] });
        }

        [Fact]
        public void BusinessUtil_CodeIdsRoundTripThroughTheCodeTable()
        {
            // In the stub code table the Email reception type has id 184.
            Assert.Equal(184, BusinessUtil.GetCodeId(Codes.NoticeReceptionType, NoticeReceptionTypes.Email.ToString("D")));
            foreach (var type in new[] { CancerSharingTypes.Free, CancerSharingTypes.CompleteOther, CancerSharingTypes.해당없음 })
            {
                // Each value, looked up by its numeric text, reads back as the same enum member.
                Assert.Equal(type, BusinessUtil.GetCodeId(Codes.CancerSharingType, type.ToString("D")).GetEnum<CancerSharingTypes>());
            }
            // SamFileDataType is looked up by the display name from
            // TypeValue.SamFileDataTypeNames, not by numeric text.
            var cancer = BusinessUtil.GetCodeId(Codes.SamFileDataType, TypeValue.SamFileDataTypeNames[SamFileDataTypes.Cancer]);
            Assert.Equal(SamFileDataTypes.Cancer, cancer.GetEnum<SamFileDataTypes>());
            // An unknown name gives -1, which reads back as None.
            Assert.Equal(-1, BusinessUtil.GetCodeId(Codes.SamFileDataType, TypeValue.SamFileDataTypeNames[SamFileDataTypes.None]));
            Assert.Equal(SamFileDataTypes.None, (-1).GetEnum<SamFileDataTypes>());
        }
    }
}
