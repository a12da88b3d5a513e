/*
 * Holds a pre-inspection entry keyed by a string Code, with category, reason and an exclusion
 * flag; it has no numeric ID.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupPreInspection
    {
        public string Code { get; set; }
        public string Creator { get; set; }
        public int CategoryId { get; set; }
        public int SubCategoryId { get; set; }
        public string SubCategoryName { get; set; }
        public string Reason { get; set; }
        public bool IsExcluded { get; set; }
        /// <summary>
        /// A row that is not excluded keeps DateTime.MinValue, since the type is not nullable.
        /// </summary>
        public DateTime ExcludedDateTime { get; set; }
        public DateTime CreatedDateTime { get; set; }
    }
}
