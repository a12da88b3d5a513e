using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// The names of the vital signs (VITALNAME) N1 to N10, valid from SDATE on (empty where unused).
    /// </summary>
    public class VitalName
    {
        public DateTime SDate { get; set; }
        public string N1 { get; set; }
        public string N2 { get; set; }
        public string N3 { get; set; }
        public string N4 { get; set; }
        public string N5 { get; set; }
        public string N6 { get; set; }
        public string N7 { get; set; }
        public string N8 { get; set; }
        public string N9 { get; set; }
        public string N10 { get; set; }
    }
}
