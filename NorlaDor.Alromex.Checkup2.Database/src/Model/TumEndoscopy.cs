using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// Gastroscopy record keyed by CNO and WNO. CheckupJson holds the findings as JSON.
    /// </summary>
    public class TumEndoscopy
    {
        public int SNO { get; set; }
        public string CNO { get; set; }
        public int WNO { get; set; }
        public DateTime JsDate { get; set; }
        public string Doctor { get; set; }
        public string CheckupJson { get; set; }
    }
}
