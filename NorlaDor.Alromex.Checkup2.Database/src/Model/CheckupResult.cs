/*
 * Holds the questions, results and decisions for one category of a checkup as strings, with an int
 * result status.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupResult
    {
        public int ID { get; set; }
        public int CheckupID { get; set; }
        public int CategoryDetailCodeID { get; set; }
        public string Questions { get; set; }
        public string Results { get; set; }
        public string Decisions { get; set; }

        public int ResultStatusCodeID { get; set; }

        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
