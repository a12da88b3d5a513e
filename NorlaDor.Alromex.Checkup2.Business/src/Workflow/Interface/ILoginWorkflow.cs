/*
 * Declares login handling: the latest successful access log for a program and IP, writing a login
 * log entry, authentication checks, and Login returning a LoginResultTypes value.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface ILoginWorkflow
    {
        PatientInfoLogAccess GetLatestSuccessPatientInfoLogAccessByProgramAndIp(string programName, string ip);
        void InsertLoginLog(string programName, string userId, string pcIp, bool isSuccess);

        bool IsExistAuthentication();
        string GetAuthenticatedIp();
        LoginResultTypes Login(string userId, string password);
    }
}
