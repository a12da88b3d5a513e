/*
 * Passes calls through to three advice services, which are resolved once in the constructor and
 * kept for the life of the instance. Most methods return the service result unchanged. Delete and
 * restore turn the service's integer into a bool, and SaveAdvice chooses between update and insert
 * by the modifying user id. Auto-advice entries can only be read, filtered, searched and updated
 * here; there is no insert or delete path for them.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class CheckupAdviceWorkflow : ICheckupAdviceWorkflow
    {
        private readonly ICheckupAdviceCategoryService _checkupAdviceCategoryService;
        private readonly ICheckupAdviceLibraryService _checkupAdviceLibraryService;
        private readonly ICheckupAutoAdviceLibraryService _checkupAutoAdviceLibraryService;

        /// <summary>
        /// Each service is resolved when the workflow is constructed and stored in a readonly
        /// field, so a registration swapped after construction does not reach an existing instance.
        /// </summary>
        public CheckupAdviceWorkflow()
        {
            _checkupAdviceCategoryService = DependencyResolver.Get<ICheckupAdviceCategoryService>();
            _checkupAdviceLibraryService = DependencyResolver.Get<ICheckupAdviceLibraryService>();
            _checkupAutoAdviceLibraryService = DependencyResolver.Get<ICheckupAutoAdviceLibraryService>();
        }

        public IEnumerable<CheckupAdviceCategory> GetCheckupAdviceCategories()
        {
            return _checkupAdviceCategoryService.GetAll();
        }

        public IEnumerable<CheckupAdviceLibrary> GetCheckupAdviceLibraries()
        {
            return _checkupAdviceLibraryService.GetAll();
        }

        public IEnumerable<CheckupAutoAdviceLibrary> GetCheckupAutoAdviceLibraries()
        {
            return _checkupAutoAdviceLibraryService.GetAll();
        }

        public IEnumerable<CheckupAutoAdviceLibrary> GetCheckupAutoAdviceByCategory(AdviceLibraryCategoryType adviceLibraryCategoryType)
        {
            // The category value goes to the service as given; this class does no filtering of its
            // own.
            return _checkupAutoAdviceLibraryService.GetAllByCategory(adviceLibraryCategoryType);
        }

        public IEnumerable<CheckupAutoAdviceLibrary> GetCheckupAutoAdviceSearched(string searchWord)
        {
            // The search word goes through untouched, including null or blank input; how those
            // cases match is decided by the service.
            return _checkupAutoAdviceLibraryService.GetSearched(searchWord);
        }

        public bool IsShortcutExist(string shortcut)
        {
            return _checkupAdviceLibraryService.IsShortcutExist(shortcut);
        }

        public bool DeleteAdvice(int checkupAdviceLibraryId)
        {
            // Any non-negative service result, including 0, counts as success; only a negative
            // value yields false.
            return _checkupAdviceLibraryService.Delete(checkupAdviceLibraryId) >= 0;
        }

        public bool RestoreAdvice(int checkupAdviceLibraryId)
        {
            // Uses the same rule as DeleteAdvice: a non-negative return means true.
            return _checkupAdviceLibraryService.Restore(checkupAdviceLibraryId) >= 0;
        }

        public int InsertAdvice(CheckupAdviceLibrary checkupAdviceLibrary)
        {
            // Returns the service's integer as-is, with no success mapping.
            return _checkupAdviceLibraryService.Insert(checkupAdviceLibrary);
        }

        /// <summary>
        /// Edits made under the "관리자" or Programs.NorlaDor user id are inserted as a new row
        /// instead of updating the existing one; every other user id updates in place.
        /// </summary>
        public int SaveAdvice(CheckupAdviceLibrary checkupAdviceLibrary)
        {
            if (!checkupAdviceLibrary.ModifiedUserID.In("관리자", Programs.NorlaDor))
            {
                return _checkupAdviceLibraryService.Update(checkupAdviceLibrary);
            }

            // Both branches hand back the service's raw integer, so callers see the same kind of
            // result whichever path runs.
            return _checkupAdviceLibraryService.Insert(checkupAdviceLibrary); // 별도의 관리자 계정으로 등록
        }

        public int SaveAutoAdvice(CheckupAutoAdviceLibrary checkupAutoAdviceLibrary)
        {
            // Auto-advice saving always updates in place; no user id check applies here.
            return _checkupAutoAdviceLibraryService.Update(checkupAutoAdviceLibrary);
        }
    }
}
