/*
 * Static lookup tables that turn a screening result code into a dash-separated judgment group id.
 * One table is keyed by advice library type for general first opinions, and there is one
 * string-keyed table per cancer screening kind. Callers pick the table for the screening kind
 * first and then look up the code in it, because the same code maps to different ids in different
 * tables. The tables are filled once, when the class is first used, and every caller shares them.
 */
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Common.Dic
{
    public static class JudgmentGroupId
    {
        public static Dictionary<AdviceLibraryType, string> GeneralFirstJudgmentGroupId =
            new()
            {
                { AdviceLibraryType.GeneralFirstOpinionR1, "G-1-1" },
                { AdviceLibraryType.GeneralFirstOpinionD, "G-1-2" },
                { AdviceLibraryType.GeneralFirstOpinionLifeStyle, "G-1-3" },
                { AdviceLibraryType.GeneralFirstOpinionEtc, "G-1-4" }
            };

        #region 위암
        /// <summary>
        /// Keys are compared with the default ordinal string comparer, so "1" matches but "01" or "
        /// 1" does not. Reading a missing key through the indexer throws KeyNotFoundException,
        /// while TryGetValue returns false.
        /// </summary>
        public static Dictionary<string, string> GsGastricStomachCancerJudgmentGroupId2021 =
            new()
            {
                { "1", "C-1-1-1-1" },
                { "2", "C-1-1-1-2" },
                { "3", "C-1-1-1-3" },
                { "4", "C-1-1-1-4" },
                { "5", "C-1-1-1-5" }
            };
        #endregion

        #region 대장암 분변잠혈
        /// <summary>
        /// Codes here begin at "6", so looking up "1" finds nothing, whereas "1" in the colonoscopy
        /// table below gives "C-1-2-2-1".
        /// </summary>
        public static Dictionary<string, string> ObColorectalCancerJudgmentGroupId2021 =
            new()
            {
                { "6", "C-1-2-1-1" },
                { "7", "C-1-2-1-2" }
            };
        #endregion

        #region 대장암 전대장내시경
        public static Dictionary<string, string> CsColorectalCancerJudgmentGroupId2021 =
            new()
            {
                { "1", "C-1-2-2-1" },
                { "2", "C-1-2-2-2" },
                { "3", "C-1-2-2-3" },
                { "4", "C-1-2-2-4" },
                { "5", "C-1-2-2-5" }
            };
        #endregion

        #region 간암
        public static Dictionary<string, string> LiverCancerJudgmentGroupId2021 =
            new()
            {
                { "1", "C-1-3-1" },
                { "2", "C-1-3-2" },
                { "3", "C-1-3-3" },
                { "4", "C-1-3-4" }
            };
        #endregion

        #region 유방암
        public static Dictionary<string, string> BreastCancerJudgmentGroupId2021 =
            new()
            {
                { "1", "C-1-4-1" },
                { "2", "C-1-4-2" },
                { "3", "C-1-4-3" },
                { "4", "C-1-4-4" }
            };
        #endregion

        #region 자궁경부암
        public static Dictionary<string, string> CervicalCancerJudgmentGroupId2021 =
            new()
            {
                { "1", "C-1-5-1" },
                { "2", "C-1-5-2" },
                { "3", "C-1-5-3" },
                { "4", "C-1-5-4" },
                { "5", "C-1-5-5" },
                { "6", "C-1-5-6" }
            };
        #endregion
    }
}
