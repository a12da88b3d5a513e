/*
 * Holds one advice category keyed by a string ID, with a group ID, depth and sequence; nothing
 * here enforces nesting or ordering.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupAdviceCategory
    {
        public string ID { get; set; }
        public string GroupID { get; set; }
        public int Depth { get; set; }
        public int Sequence { get; set; }
        /// <summary>
        /// Stored beside CategoryName and Name; nothing keeps the three consistent.
        /// </summary>
        public string FullCategoryName { get; set; }
        public string CategoryName { get; set; }
        public string Name { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
