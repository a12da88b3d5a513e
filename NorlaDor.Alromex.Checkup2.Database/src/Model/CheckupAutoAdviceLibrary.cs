/*
 * Holds one automatic advice entry with a string ID; unlike CheckupAdviceLibrary, its CategoryID
 * is an int.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupAutoAdviceLibrary
    {
        public string ID { get; set; }
        public int CategoryID { get; set; }
        public int LibraryTypeCodeID { get; set; }
        public string Summary { get; set; }
        public string Advice { get; set; }
        /// <summary>
        /// Kept beside Advice, so the text can differ from its default.
        /// </summary>
        public string DefaultAdvice { get; set; }
        public bool IsUse { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
