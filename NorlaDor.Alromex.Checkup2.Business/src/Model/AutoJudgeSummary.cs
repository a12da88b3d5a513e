/*
 * Two data holders. JudgeSummary pairs a GeneralFirstJudgeType with a name and summary text. For
 * each of five categories (Normal, NormalB, DoubtDisease, DefiniteDiagnosis, Disease),
 * AutoJudgeSummary keeps one flat string and a list of JudgeSummary entries, plus two
 * medical-history strings.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class JudgeSummary
    {
        public GeneralFirstJudgeType GeneralFirstJudgeType { get; set; }
        public string Name { get; set; }
        public string Summary { get; set; }
    }

    public class AutoJudgeSummary
    {
        public string MedicalHistoryProblem { get; set; }
        public string MedicalHistoryMedication { get; set; }
        public string Normal { get; set; }
        public string NormalB { get; set; }
        public string DoubtDisease { get; set; }
        public string DefiniteDiagnosis { get; set; }
        public string Disease { get; set; }

        /// <summary>
        /// None of these lists has an initializer, so each is null until assigned and must be
        /// checked before Add or enumeration.
        /// </summary>
        public List<JudgeSummary> NormalSummary { get; set; }
        public List<JudgeSummary> NormalBSummary { get; set; }
        public List<JudgeSummary> DoubtDiseaseSummary { get; set; }
        public List<JudgeSummary> DefiniteDiagnosisSummary { get; set; }
        public List<JudgeSummary> DiseaseSummary { get; set; }
    }
}
