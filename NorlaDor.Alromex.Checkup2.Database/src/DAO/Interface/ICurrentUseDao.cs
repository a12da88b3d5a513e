/*
 * Declares reads of current-use rows, all of them or one per patient number, and a check that the
 * backing table exists.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICurrentUseDao
    {
        IEnumerable<CurrentUse> GetAll();
        CurrentUse GetCurrentUse(string patientNumber);
        bool GetCurrentUseTableExists();
    }
}
