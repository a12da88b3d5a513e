using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// A row of VTG: the measurements of a patient (CNO) on a day (INDATE) in the group GNO, one per column V1 to
    /// V10, named by the columns N1 to N10 of the group's VTGROUP row.
    /// </summary>
    public class Vtg
    {
        public string Cno { get; set; }
        public DateTime InDate { get; set; }
        public int Gno { get; set; }
        public string V1 { get; set; }
        public string V2 { get; set; }
        public string V3 { get; set; }
        public string V4 { get; set; }
        public string V5 { get; set; }
        public string V6 { get; set; }
        public string V7 { get; set; }
        public string V8 { get; set; }
        public string V9 { get; set; }
        public string V10 { get; set; }
    }
}
