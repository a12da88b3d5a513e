/*
 * Declares patient reads by patient number, by pregi or by an array of numbers, a Task-based
 * search by word, and a phone update.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IPatientDao
    {
        Patient GetPatient(string patientNumber);
        Patient GetPatientByPregi(string pregi);
        IEnumerable<Patient> GetPatients(string[] cnoList);
        Task<Patient> GetPatientAsync(string patientNumber);
        Task<IEnumerable<Patient>> GetSearchedPatientsAsync(string searchWord);
        int UpdateTel(Patient patient);
    }
}
