using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.PatientInfoLogAccess;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads and writes the access log that records each login.
    /// </summary>
    public class PatientInfoLogAccessService : IPatientInfoLogAccessService
    {
        private readonly IPILogAccessDao _piLogAccessDao;

        public PatientInfoLogAccessService()
        {
            _piLogAccessDao = new DatabaseKernelFactory().GetInstance<IPILogAccessDao>();
        }

        public BizModel GetLatestSuccessPatientInfoLogAccessByProgramAndIp(string programName, string ip)
        {
            return PatientInfoLogAccessFactory.GetBizModel(_piLogAccessDao.GetLatestSuccessPILogAccessByProgramAndIp(programName, ip));
        }

        /// <summary>
        /// Returns the new SNO, or a negative number on error.
        /// </summary>
        public int Insert(BizModel patientInfoLogAccess)
        {
            return _piLogAccessDao.Insert(PatientInfoLogAccessFactory.GetDataModel(patientInfoLogAccess));
        }
    }
}
