/*
 * Holds the inputs for advice on one checkup: the checkup, which library type applies, and flags
 * and values for general first-stage and cancer judgments.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using NorlaDor.Alromex.Checkup2.Common;

    public class Advice
    {
        public Checkup Checkup { get; set; }

        public AdviceLibraryType AdviceLibraryType { get; set; }

        public bool IsGeneralFirst { get; set; }

        public bool IsCancer { get; set; }

        /// <summary>
        /// Typed as an object array, so element types depend on whoever fills it and readers must
        /// cast each item.
        /// </summary>
        public object[] GeneralFirstJudgment { get; set; }

        public string CancerJudgment { get; set; }

    }
}
