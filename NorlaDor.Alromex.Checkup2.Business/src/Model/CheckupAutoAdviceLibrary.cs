/*
 * Holds one advice-library record: an ID, category and library-type enums with their names,
 * summary, advice and default advice text, an IsUse flag and who last modified it.
 */
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class CheckupAutoAdviceLibrary
    {
        #region Property

        public string ID { get; set; }

        public AdviceLibraryCategoryType AdviceLibraryCategoryType { get; set; }

        public string CategoryName { get; set; }

        public AdviceLibraryType AdviceLibraryType { get; set; }

        public string LibraryName { get; set; }

        public string Summary { get; set; }

        public string Advice { get; set; }

        public string DefaultAdvice { get; set; }

        public bool IsUse { get; set; }
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// This is a string, not a DateTime, so no date format is enforced by this class.
        /// </summary>
        public string ModifiedDateTime { get; set; }

        #endregion Property
    }
}
