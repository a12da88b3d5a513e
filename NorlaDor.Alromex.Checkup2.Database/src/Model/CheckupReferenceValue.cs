/*
 * Holds one reference value set as JSON text, valid from StartDate, with a bool deletion flag.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupReferenceValue
    {
        public int ID { get; set; }
        public int ReferenceCategoryID { get; set; }
        public string ReferenceJson { get; set; }
        public DateTime StartDate { get; set; }
        public string Note { get; set; }
        public bool IsDeleted { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
