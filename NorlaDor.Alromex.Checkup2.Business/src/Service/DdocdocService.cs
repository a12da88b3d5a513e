using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel.DdocdocCheckup;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads the Ddocdoc reception records and marks their results as sent.
    /// </summary>
    public class DdocdocService : IDdocdocService
    {
        private readonly IDdocdocDao _ddocdocDao;

        private readonly ISysTableDao _sysTableDao;

        public DdocdocService()
        {
            _ddocdocDao = new DatabaseKernelFactory().GetInstance<IDdocdocDao>();
            _sysTableDao = new DatabaseKernelFactory().GetInstance<ISysTableDao>();
        }

        public BizModel Get(string receptionId)
        {
            return DdocdocCheckupFactory.GetBizModel(_ddocdocDao.Get(receptionId));
        }

        /// <summary>
        /// The visit is first turned into its Ddocdoc reception ID; a visit without one gives
        /// null.
        /// </summary>
        public BizModel Get(int encounterYear, int visitNumber)
        {
            var receptionId = GetReceptionId(encounterYear, visitNumber);

            return string.IsNullOrEmpty(receptionId) ? null : Get(receptionId);
        }

        public void UpdateDdocdocCheckup(BizModel ddocdocCheckup)
        {
            _ddocdocDao.UpdateDdocdocCheckup(DdocdocCheckupFactory.GetDataModel(ddocdocCheckup));
        }

        public string GetReceptionId(int encounterYear, int visitNumber)
        {
            return _ddocdocDao.GetReceptionId(encounterYear, visitNumber);
        }

        public string GetAccessToken()
        {
            return _ddocdocDao.GetAccessToken();
        }

        /// <summary>
        /// True when the DdocdocCheckup table that the Ddocdoc agent fills exists.
        /// </summary>
        public bool IsExistTable()
        {
            return _sysTableDao.GetSysTable("DdocdocCheckup") != null;
        }
    }
}
