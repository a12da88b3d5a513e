/*
 * Declares one read: endoscopy entries for a visit number, with the patient number taken as an
 * int.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ITumEndoscopyDao
    {
        IEnumerable<TumEndoscopy> GetTumEndoscopyList(int patientNumber, int visitNumber);
    }
}
