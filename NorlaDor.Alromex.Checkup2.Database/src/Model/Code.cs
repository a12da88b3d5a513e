/*
 * Holds one code entry; GroupID and DeletedDateTime are nullable, so
 * DatabaseUtil.QuotedString(DateTime?) writes a missing deletion time as the null literal.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class Code
    {
        public int ID { get; set; }
        public int? GroupID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// An int flag rather than a bool.
        /// </summary>
        public int IsEditable { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime? DeletedDateTime { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
