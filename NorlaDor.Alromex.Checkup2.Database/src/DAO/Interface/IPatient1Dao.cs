/*
 * Declares Patient1 reads by patient number (sync or Task) or by an array of patient numbers, and
 * an update of the second phone number and email.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IPatient1Dao
    {
        Patient1 GetPatient1(string patientNumber);
        IEnumerable<Patient1> GetPatient1s(string[] cnoList);
        Task<Patient1> GetPatient1Async(string patientNumber);
        int UpdateTel2AndEmail(Patient1 patient);
    }
}
