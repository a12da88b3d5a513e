/*
 * Declares patient reads by patient number, by pregi value, by an array of numbers or by a search
 * word, some in Task form. It also declares a contact update that returns a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IPatientService
    {
        Patient GetPatient(string patientNumber);
        Patient GetPatientByPregi(string pregi);
        IEnumerable<Patient> GetPatients(string[] patientNumbers);
        Task<Patient> GetPatientAsync(string patientNumber);
        Task<IEnumerable<Patient>> GetSearchedPatientsAsync(string searchWord);
        bool UpdateContact(Patient patient);
    }
}
