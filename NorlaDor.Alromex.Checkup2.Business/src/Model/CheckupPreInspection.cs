/*
 * Holds one pre-inspection entry: a code and creator, a PreInspectionType category with its name,
 * a sub-category ID and name, a reason, and an exclusion flag with its time.
 */
using System;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class CheckupPreInspection
    {
        #region Property

        public string Code { get; set; }

        public string Creator { get; set; }

        public PreInspectionType CategoryType { get; set; }

        public int SubCategoryId { get; set; }

        public string CategoryName { get; set; }

        public string SubCategoryName { get; set; }

        public string Reason { get; set; }

        public bool IsExcluded { get; set; }

        /// <summary>
        /// This is non-nullable, so it is DateTime.MinValue until assigned; read IsExcluded first.
        /// </summary>
        public DateTime ExcludedDateTime { get; set; }

        public DateTime CreatedDateTime { get; set; }

        #endregion Property
    }
}
