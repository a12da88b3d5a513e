/*
 * Declares one read: Tr rows for a patient class, year and visit number.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ITrDao
    {
        IEnumerable<Tr> GetTrs(환자구분 patientClass, int year, int visitNumber);
    }
}
