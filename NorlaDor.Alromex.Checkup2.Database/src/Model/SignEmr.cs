/*
 * Holds one electronic signature record for a visit: signer, signature type, file path and edit
 * reason.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class SignEmr
    {
        public int Sino           { get; set; }
        public string YoyangNum    { get; set; }
        public string SiUser       { get; set; }
        public int SiType          { get; set; }
        /// <summary>
        /// A string here, while other records keep Wno as an int.
        /// </summary>
        public string Wno           { get; set; }
        public string Cno          { get; set; }
        public DateTime JsDate      { get; set; }
        //진료내원건 입원은 0, 외래는1
        public int AdmOpd         { get; set; }
        public DateTime SiDate      { get; set; }
        /// <summary>
        /// Typed as object, so any value fits; written through QuotedString(object), it becomes
        /// Convert.ToString of that value.
        /// </summary>
        public System.Object SiTime      { get; set; }
        public string SignPath     { get; set; }
        public int IsEdited       { get; set; }
        public string EditReason   { get; set; }
        public string EnCpw        { get; set; }
    }
}
