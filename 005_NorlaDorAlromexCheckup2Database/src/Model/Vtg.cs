using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// A row of VTG: the measurements of a patient (CNO) on a day (INDATE).
    /// </summary>
    public class Vtg
    {
        public string Cno { get; set; }
        public DateTime InDate { get; set; }
    }
}
