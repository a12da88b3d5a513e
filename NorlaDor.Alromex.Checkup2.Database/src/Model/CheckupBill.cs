/*
 * Holds one bill line for a checkup, linked by the int CheckupID and repeating the year, patient
 * number and visit number.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupBill
    {
        public int ID { get; set; }
        public int CheckupID { get; set; }

        public int Year { get; set; }
        public string PatientNumber { get; set; }
        public int VisitNumber { get; set; }

        public int CheckupContentTypeCodeID { get; set; }
        public int SamFileDataTypeCodeID { get; set; }
        public int SamFileDataDetailTypeCodeID { get; set; }
        public int CheckupBillTypeCodeID { get; set; }
        /// <summary>
        /// An int, so a bill amount carries no fractional part.
        /// </summary>
        public int Cost { get; set; }

        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
