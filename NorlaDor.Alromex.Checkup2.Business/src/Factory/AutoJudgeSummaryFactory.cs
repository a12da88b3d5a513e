/*
 * Builds a summary of automatic judgments for one checkup. ReferenceValueUtil produces a flat list
 * of judged items, and that list is split into five groups by GeneralFirstJudgeType. Each group is
 * stored both as its own list and as a comma-joined string of item names. Medical-history problem
 * and medication text come from the general questionnaire through BusinessUtil.
 */
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class AutoJudgeSummaryFactory
    {
        /// <summary>
        /// Business Model AutoJudgeSummary을 가져옵니다.
        /// </summary>
        public static AutoJudgeSummary GetBizModel(Checkup checkup, Model.CheckupResults.GeneralQuestionnaire generalQuestionnaire, Model.CheckupResults.GeneralFirst generalFirst, GeneralFirstJudgment generalFirstJudgment, Model.CheckupResults.GeneralSecond generalSecond, DTypeDiseases dTypeDiseases)
        {
            // Only these three inputs are checked. Checkup, generalSecond and dTypeDiseases are
            // passed on to ReferenceValueUtil as given. A null here yields a null summary rather
            // than an empty one.
            if (generalQuestionnaire == null || generalFirst == null || generalFirstJudgment == null)
            {
                return null;
            }

            var judgeSummaryList = ReferenceValueUtil.GetJudgeSummaries(checkup, generalQuestionnaire, generalFirst, generalSecond, dTypeDiseases);
            // Each Where keeps the order of the source list. An item whose judge type is none of
            // the five values ends up in no group.
            var normalSummary = judgeSummaryList.Where(x => x.GeneralFirstJudgeType == GeneralFirstJudgeType.Normal).ToList();
            var normalBSummary = judgeSummaryList.Where(x => x.GeneralFirstJudgeType == GeneralFirstJudgeType.NormalB).ToList();
            var doubtDiseaseSummary = judgeSummaryList.Where(x => x.GeneralFirstJudgeType == GeneralFirstJudgeType.DoubtDisease).ToList();
            var definiteDiagnosisSummary = judgeSummaryList.Where(x => x.GeneralFirstJudgeType == GeneralFirstJudgeType.DefiniteDiagnosis).ToList();
            var diseaseSummary = judgeSummaryList.Where(x => x.GeneralFirstJudgeType == GeneralFirstJudgeType.Disease).ToList();

            // A name string is "-" when its group is empty; otherwise the names are joined with a
            // comma and a space, so items named A and B give "A, B". The grouped lists are stored
            // next to their strings.
            return new AutoJudgeSummary
            {
                MedicalHistoryProblem = BusinessUtil.GetMedicalHistoryProblem(generalQuestionnaire),
                MedicalHistoryMedication = BusinessUtil.MedicalHistoryMedication(generalQuestionnaire),
                Normal = normalSummary.Count > 0 ? string.Join(", ", normalSummary.Select(x => x.Name)) : "-",
                NormalB = normalBSummary.Count > 0 ? string.Join(", ", normalBSummary.Select(x => x.Name)) : "-",
                DoubtDisease = doubtDiseaseSummary.Count > 0 ? string.Join(", ", doubtDiseaseSummary.Select(x => x.Name)) : "-",
                DefiniteDiagnosis = definiteDiagnosisSummary.Count > 0 ? string.Join(", ", definiteDiagnosisSummary.Select(x => x.Name)) : "-",
                Disease = diseaseSummary.Count > 0 ? string.Join(", ", diseaseSummary.Select(x => x.Name)) : "-",
                NormalSummary = normalSummary,
                NormalBSummary = normalBSummary,
                DoubtDiseaseSummary = doubtDiseaseSummary,
                DefiniteDiagnosisSummary = definiteDiagnosisSummary,
                DiseaseSummary = diseaseSummary,
            };
        }
    }
}
