/*
 * Declares the advice library workflow. It reads advice categories, libraries and auto-advice
 * entries, with auto advice also filtered by category type or search word. It maintains library
 * entries by id or by whole record.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface ICheckupAdviceWorkflow
    {
        IEnumerable<CheckupAdviceCategory> GetCheckupAdviceCategories();
        IEnumerable<CheckupAdviceLibrary> GetCheckupAdviceLibraries();
        IEnumerable<CheckupAutoAdviceLibrary> GetCheckupAutoAdviceLibraries();
        IEnumerable<CheckupAutoAdviceLibrary> GetCheckupAutoAdviceByCategory(AdviceLibraryCategoryType adviceLibraryCategoryType);
        IEnumerable<CheckupAutoAdviceLibrary> GetCheckupAutoAdviceSearched(string searchWord);

        bool IsShortcutExist(string shortcut);
        /// <summary>
        /// DeleteAdvice and RestoreAdvice both take only the library id and return a bool.
        /// </summary>
        bool DeleteAdvice(int checkupAdviceLibraryId);
        bool RestoreAdvice(int checkupAdviceLibraryId);

        int InsertAdvice(CheckupAdviceLibrary checkupAdviceLibrary);
        int SaveAdvice(CheckupAdviceLibrary checkupAdviceLibrary);
        int SaveAutoAdvice(CheckupAutoAdviceLibrary checkupAutoAdviceLibrary);
    }
}
