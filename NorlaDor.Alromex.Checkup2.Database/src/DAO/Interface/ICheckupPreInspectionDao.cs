/*
 * Declares pre-inspection lookup by string code, a full listing, and a toggle of the excluded flag
 * by code that returns a bool.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupPreInspectionDao
    {
        CheckupPreInspection Get(string code); 
        IEnumerable<CheckupPreInspection> GetAll(); 
        bool SetIsExcluded(string code, bool isExcluded);
    }
}
