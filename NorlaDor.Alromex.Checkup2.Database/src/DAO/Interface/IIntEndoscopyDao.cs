/*
 * Declares one read: endoscopy entries for a patient number string and a visit number.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IIntEndoscopyDao
    {
        IEnumerable<IntEndoscopy> GetIntEndoscopyList(string patientNumber, int visitNumber); 
    }
}
