/*
 * Holds one signature record as flat fields: integer and string keys, two DateTime values, a path
 * to the signature, and an int edit flag with its reason.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;

    public class SignEmr
    {
        public int Sino { get; set; }
        public string YoyangNum { get; set; }
        public string SiUser { get; set; }
        public int SiType { get; set; }
        public string Wno { get; set; }
        public string Cno { get; set; }
        public DateTime JsDate { get; set; }
        public int AdmOpd { get; set; }
        public DateTime SiDate { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it to whatever type the source supplies.
        /// </summary>
        public object SiTime { get; set; }
        public string SignPath { get; set; }
        public int IsEdited { get; set; }
        public string EditReason { get; set; }
        public string EnCpw { get; set; }
    }
}
