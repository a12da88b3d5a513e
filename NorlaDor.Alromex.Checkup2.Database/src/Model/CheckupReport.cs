/*
 * Holds a rendered report for a checkup as an HTML string, with an int report type and create and
 * update times.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupReport  
    {
        public int ID { get; set; }
        public int CheckupID { get; set; }
        public string Cno { get; set; }
        public int Year { get; set; }
        public int Wno { get; set; }
        public DateTime CheckupDate { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime UpdateDate { get; set; }
        public int ReportType { get; set; }
        /// <summary>
        /// Raw HTML text; nothing here checks or encodes it.
        /// </summary>
        public string HtmlData { get; set; }
    }
}
