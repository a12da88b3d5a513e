/*
 * Contract for the advice library entries that Library caches through GetAll. Entries are fetched
 * by string id but deleted and restored by integer id, and a shortcut can be checked for
 * existence.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupAdviceLibraryService
    {
        CheckupAdviceLibrary Get(string id);
        IEnumerable<CheckupAdviceLibrary> GetAll();
        bool IsShortcutExist(string shortcut);
        int Insert(CheckupAdviceLibrary checkupAdviceLibrary);
        int Update(CheckupAdviceLibrary checkupAdviceLibrary);
        int Delete(int checkupAdviceLibraryId);
        int Restore(int checkupAdviceLibraryId);
    }
}
