/*
 * Checks the module's business rules against the shared database collection. Reference values are
 * inserted as JSON rows and then used by ReferenceValueUtil to judge checkup readings.
 * PreInspectionUtil flags incomplete checkup results that are built as JSON. Each reference test
 * inserts its rows, asserts, then deletes them in a finally block, so later tests see only the
 * default references. The ProgramContainer fixture builds the dependency container before these
 * tests run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel;
using NorlaDor.Alromex.Checkup2.Business.Service;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Tests.Database;
using Xunit;
using GeneralFirst = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults.GeneralFirst;

namespace NorlaDor.Alromex.Checkup2.Tests.Business
{
    /// <summary>
    /// Reference values and pre-inspection checks, read from the module's tables in the stand-in database.
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class BusinessRulesTests : IClassFixture<ProgramContainer>
    {

        /// <summary>
        /// Each reading sits on one side of a bound set in the inserted references, so a one-unit
        /// step changes the label.
        /// </summary>
        [Fact]
        public void ReferenceValueUtil_JudgesEachSideOfABoundary()
        {
            // A start year far in the future keeps these references from applying to checkups
            // dated near the present.
            var start = new DateTime(2090, 1, 1);
            // Ids of the inserted rows are kept for the cleanup in the finally block.
            var ids = new[]
            {
                AddReference(ReferenceCategoryType.혈압, start, new BloodPressure { SystoleNormalMax = 119, SystoleBoundaryMin = 120, SystoleBoundaryMax = 139, SystoleDoubtMin = 140 }),
                AddReference(ReferenceCategoryType.BMI, start, new Bmi { LowWeightBoundaryMax = 18.4, BmiNormalMin = 18.5, BmiNormalMax = 22.9, BmiBoundaryMin = 23, BmiBoundaryMax = 24.9, BmiDoubtMin = 25 }),
                AddReference(ReferenceCategoryType.공복혈당, start, new FastingBloodSugar { FastingBloodSugarNormalMax = 99, FastingBloodSugarBoundaryMin = 100, FastingBloodSugarBoundaryMax = 125, FastingBloodSugarDoubtMin = 126 }),
            };
            // The checkup is dated one day after the start, so the inserted references govern it
            // rather than the defaults.
            var checkup = new Checkup { CheckupDate = start.AddDays(1) };
            try
            {
                // 139 equals SystoleBoundaryMax, so it is still inside the 120 to 139 boundary
                // band.
                Assert.Equal("경계", ReferenceValueUtil.GetReferenceValueResult(checkup, nameof(GeneralFirst.PhysicalMaxBloodPressure), "139"));
                // 140 reaches SystoleDoubtMin, so the label moves to the next band.
                Assert.Equal("의심", ReferenceValueUtil.GetReferenceValueResult(checkup, nameof(GeneralFirst.PhysicalMaxBloodPressure), "140"));
                // 22.9 is BmiNormalMax itself, so the upper bound of a band counts as inside that
                // band.
                Assert.Equal("정상", ReferenceValueUtil.GetReferenceValueResult(checkup, nameof(GeneralFirst.PhysicalBMI), "22.9"));
                // 23 is BmiBoundaryMin, so the first value past the normal range moves to the next
                // band.
                Assert.Equal("경계", ReferenceValueUtil.GetReferenceValueResult(checkup, nameof(GeneralFirst.PhysicalBMI), "23"));
                // 99 equals FastingBloodSugarNormalMax.
                Assert.Equal("정상", ReferenceValueUtil.GetReferenceValueResult(checkup, nameof(GeneralFirst.BloodFastingBloodSugar), "99"));
                // 100 equals FastingBloodSugarBoundaryMin.
                Assert.Equal("경계", ReferenceValueUtil.GetReferenceValueResult(checkup, nameof(GeneralFirst.BloodFastingBloodSugar), "100"));
                // Before the reference starts the program's default (NHIS) values apply: a BMI of 23 is normal there.
                Assert.Equal("정상", ReferenceValueUtil.GetReferenceValueResult(new Checkup { CheckupDate = start.AddDays(-1) }, nameof(GeneralFirst.PhysicalBMI), "23"));
            }
            finally
            {
                // This runs even when an assertion fails, so the rows never stay in the shared
                // database to change later judgements.
                foreach (var id in ids)
                {
                    new CheckupReferenceValueDao().Delete(id);
                }
            }
        }

        /// <summary>
        /// Only the questionnaire JSON is varied, and the same checkup is judged twice.
        /// </summary>
        [Fact]
        public void PreInspectionUtil_FlagsAMissingAnswerAndPassesAComplete()
        {
            // Details and Patient are never null on a checkup the program reads (CheckupFactory, CheckupWorkflow).
            var checkup = new Checkup { CheckupDetails = new List<CheckupDetailTypes> { CheckupDetailTypes.GeneralFirst }, Details = new Details(), Patient = new Patient() };

            // The hepatitis B question is left with an empty answer.
            checkup.CheckupResults = Questionnaire("");
            // Single also asserts that C001 appears exactly once.
            var missing = PreInspectionUtil.GetPreInspectionResult(checkup).Single(r => r.CheckupPreInspection.Code == "C001");
            // FocusElementIds names the JSON field the check found empty.
            Assert.Equal(new[] { "HepatitisBTypeAntigenHolder" }, missing.FocusElementIds);

            checkup.CheckupResults = Questionnaire("1");
            // Once the question is answered, C001 no longer appears in the returned list at all.
            Assert.DoesNotContain(PreInspectionUtil.GetPreInspectionResult(checkup), r => r.CheckupPreInspection.Code == "C001");
        }

        [Fact]
        public void PreInspectionUtil_FlagsAStoolResultOfNotDoneAndABiopsyWithoutItsResult()
        {
            var checkup = new Checkup { OccultBloodExamType = CancerSharingTypes.Cancer, ColonoscopyType = CancerSharingTypes.Y };

            // A stool result of "1" passes K001, while a needed biopsy with an empty result fails
            // K303.
            checkup.CheckupResults = Colorectal("1", "");
            Assert.Equal(PreInspectionResultType.Pass, PreInspectionUtil.K001(checkup).PreInspectionResultType);
            Assert.Equal(PreInspectionResultType.Fail, PreInspectionUtil.K303(checkup).PreInspectionResultType);

            // Both are swapped here: stool "7" fails K001 and a biopsy result of "1" satisfies
            // K303, so each check reads only its own field.
            checkup.CheckupResults = Colorectal("7", "1");
            Assert.Equal(PreInspectionResultType.Fail, PreInspectionUtil.K001(checkup).PreInspectionResultType);
            Assert.Equal(PreInspectionResultType.Pass, PreInspectionUtil.K303(checkup).PreInspectionResultType);
        }

        /// <summary>
        /// Stores one reference row with the category id taken from the enum, the bounds object
        /// serialised to JSON and the start date, and returns the new row id for deletion.
        /// </summary>
        private static int AddReference(ReferenceCategoryType type, DateTime start, object reference)
        {
            return new CheckupReferenceValueDao().Insert(new NorlaDor.Alromex.Checkup2.Database.Model.CheckupReferenceValue
            {
                ReferenceCategoryID = (int)type,
                ReferenceJson = JsonConvert.SerializeObject(reference),
                StartDate = start,
                ModifiedUserID = Constants.Programs.NorlaDor,
            });
        }

        private static List<CheckupResult> Colorectal(string stoolResult, string biopsyResult)
        {
            // Property names must match the JSON keys the checks read, since Results holds
            // serialised text. The opinion and biopsy-needed fields stay fixed so only the two
            // arguments vary.
            var result = new { ObColorectalCancerResult = stoolResult, ColonoscopyOpinion1 = "1", ColonBiospyNeed = Constants.YesOrNo.Yes, ColonBiospyResult = biopsyResult };
            return new List<CheckupResult> { new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.ColorectalCancer, Results = JsonConvert.SerializeObject(result) } };
        }

        private static List<CheckupResult> Questionnaire(string hepatitisB)
        {
            // Only the questionnaire category is present, and it holds just the hepatitis B
            // answer.
            return new List<CheckupResult>
            {
                new CheckupResult { CategoryDetailType = CheckupResultCategoryDetailTypes.GeneralQuestionnaire, Results = JsonConvert.SerializeObject(new { HepatitisBTypeAntigenHolder = hepatitisB }) },
            };
        }
    }
}
