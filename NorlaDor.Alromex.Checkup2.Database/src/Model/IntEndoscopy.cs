/*
 * Holds one intestinal endoscopy record. Only JsDate is a DateTime; the test, due and next-test
 * days are strings. CutPolyp is the only nullable field.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class IntEndoscopy
    {
        public int SNO { get; set; }
        public string CNO { get; set; }
        public int WNO { get; set; }
        public DateTime JsDate { get; set; }
        public string IntesInspect { get; set; }
        public string IntesComment { get; set; }
        public string TimeAndClean { get; set; }
        public string InspectResult { get; set; }
        public string CommentAbout { get; set; }
        public string Biopsy { get; set; }
        /// <summary>
        /// Nullable, so null stays distinct from zero.
        /// </summary>
        public int? CutPolyp { get; set; }
        public string Complication { get; set; }
        public string TestDay { get; set; }
        public string DueDat { get; set; }
        public string NextTestDay { get; set; }
        public string Doctor { get; set; }
    }
}
