using NorlaDor.Alromex.Checkup2.Business.Attribute;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel {
    /// <summary>
    /// 암검사목록
    /// </summary>
    public partial class Cancer {
        /// <summary>
        /// Each Edi attribute ties this property to one format version and a fixed position, here 1
        /// and 4. Moving a screening means changing the position in every year's attribute.
        /// </summary>
        [Edi("20200101", 1, 4)] /** 위암 */
        [Edi("20210101", 1, 4)] /** 위암 */
        [Edi("20220101", 1, 4)] /** 위암 */
        [Edi("20230101", 1, 4)] /** 위암 */
        [Edi("20240101", 1, 4)] /** 위암 */
        [Edi("20250101", 1, 4)] /** 위암 */
        public string StomachCancer { get; set; } = "0";

        /// <summary>
        /// Screenings occupy consecutive positions 4 through 9 in every version. Two properties
        /// must never share a position within the same version.
        /// </summary>
        [Edi("20200101", 1, 5)] /** 대장암 */
        [Edi("20210101", 1, 5)] /** 대장암 */
        [Edi("20220101", 1, 5)] /** 대장암 */
        [Edi("20230101", 1, 5)] /** 대장암 */
        [Edi("20240101", 1, 5)] /** 대장암 */
        [Edi("20250101", 1, 5)] /** 대장암 */
        public string ColorectalCancer { get; set; } = "0";

        [Edi("20200101", 1, 6)] /** 간암 */
        [Edi("20210101", 1, 6)] /** 간암 */
        [Edi("20220101", 1, 6)] /** 간암 */
        [Edi("20230101", 1, 6)] /** 간암 */
        [Edi("20240101", 1, 6)] /** 간암 */
        [Edi("20250101", 1, 6)] /** 간암 */
        public string LiverCancer { get; set; } = "0";

        [Edi("20200101", 1, 7)] /** 유방암 */
        [Edi("20210101", 1, 7)] /** 유방암 */
        [Edi("20220101", 1, 7)] /** 유방암 */
        [Edi("20230101", 1, 7)] /** 유방암 */
        [Edi("20240101", 1, 7)] /** 유방암 */
        [Edi("20250101", 1, 7)] /** 유방암 */
        public string BreastCancer { get; set; } = "0";

        [Edi("20200101", 1, 8)] /** 자궁경부암 */
        [Edi("20210101", 1, 8)] /** 자궁경부암 */
        [Edi("20220101", 1, 8)] /** 자궁경부암 */
        [Edi("20230101", 1, 8)] /** 자궁경부암 */
        [Edi("20240101", 1, 8)] /** 자궁경부암 */
        [Edi("20250101", 1, 8)] /** 자궁경부암 */
        public string CervicalCancer { get; set; } = "0";

        /// <summary>
        /// Lung cancer has no entry for the 20200101 format, so it takes no field in that year's
        /// record while every other screening keeps its place. Column 9 is only used from 20210101
        /// on.
        /// </summary>
        [Edi("20210101", 1, 9)] /** 폐암 */
        [Edi("20220101", 1, 9)] /** 폐암 */
        [Edi("20230101", 1, 9)] /** 폐암 */
        [Edi("20240101", 1, 9)] /** 폐암 */
        [Edi("20250101", 1, 9)] /** 폐암 */
        public string LungCancer { get; set; } = "0";
    }
}
