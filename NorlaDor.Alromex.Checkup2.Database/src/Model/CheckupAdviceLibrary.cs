/*
 * Holds one advice library entry; its category key is a string, matching CheckupAdviceCategory.ID,
 * and IsDeleted and IsFavorite are plain bool flags.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupAdviceLibrary
    {
        public int ID { get; set; }
        public string CheckupAdviceCategoryID { get; set; }
        public int LibraryTypeCodeID { get; set; }
        public string Shortcut { get; set; }
        public bool IsFavorite { get; set; }
        public bool IsDeleted { get; set; }
        public string Summary { get; set; }
        public string Advice { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
        /// <summary>
        /// Repeats the category's full name on the entry; it is not updated when the category
        /// changes.
        /// </summary>
        public string FullCategoryName { get; set; }
    }
}
