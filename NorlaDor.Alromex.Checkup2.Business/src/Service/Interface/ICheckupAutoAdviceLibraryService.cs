/*
 * Contract for automatic advice entries, which can be read singly, in full, by
 * AdviceLibraryCategoryType or by a search word. It exposes update but no insert or delete.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

using NorlaDor.Alromex.Checkup2.Common;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupAutoAdviceLibraryService
    {
        CheckupAutoAdviceLibrary Get(string id);
        IEnumerable<CheckupAutoAdviceLibrary> GetAll();
        IEnumerable<CheckupAutoAdviceLibrary> GetAllByCategory(AdviceLibraryCategoryType adviceLibraryCategoryType);
        IEnumerable<CheckupAutoAdviceLibrary> GetSearched(string searchWord);
        int Update(CheckupAutoAdviceLibrary checkupAutoAdviceLibrary);
    }
}
