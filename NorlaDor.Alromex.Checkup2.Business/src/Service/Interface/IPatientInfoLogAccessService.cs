/*
 * Declares access-log storage: insert a record, and fetch the latest successful one for a program
 * name and IP.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IPatientInfoLogAccessService
    {
        PatientInfoLogAccess GetLatestSuccessPatientInfoLogAccessByProgramAndIp(string programName, string ip);
        int Insert(PatientInfoLogAccess patientInfoLogAccess);
    }
}
