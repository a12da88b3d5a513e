/*
 * Declares data access for the advice library: lookup by string id, listing, a check that a
 * shortcut exists, and entity insert and update.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupAdviceLibraryDao
    {
        CheckupAdviceLibrary Get(string id);
        IEnumerable<CheckupAdviceLibrary> GetAll();
        bool IsShortcutExist(string shortcut);
        int Insert(CheckupAdviceLibrary checkupAdviceLibrary);
        int Update(CheckupAdviceLibrary checkupAdviceLibrary);
        /// <summary>
        /// Delete and Restore take a numeric id and the modifying user's id instead of an entity.
        /// </summary>
        int Delete(int checkupAdviceLibraryId, string modifiedUserId);
        int Restore(int checkupAdviceLibraryId, string modifiedUserId);
    }
}
