/*
 * Declares read access to the auto-advice library by string id, in full, by numeric category or by
 * search word, plus Update; no insert or delete is declared.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupAutoAdviceLibraryDao
    {
        CheckupAutoAdviceLibrary Get(string id);
        IEnumerable<CheckupAutoAdviceLibrary> GetAll();
        IEnumerable<CheckupAutoAdviceLibrary> GetAllByCategory(int categoryID);
        IEnumerable<CheckupAutoAdviceLibrary> GetSearched(string searchWord);
        int Update(CheckupAutoAdviceLibrary checkupAdviceLibrary);
    }
}
