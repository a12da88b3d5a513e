/*
 * Declares reads of vital groups, all of them or one by group id, and of the vital name record.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IVtGroupDao
    {
        IEnumerable<VtGroup> GetAll();
        VtGroup GetVtGroup(int groupID);
        VitalName GetVitalName();
    }
}
