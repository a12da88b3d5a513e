/*
 * Gives the business layer access to current-use records through a constructor-resolved DAO,
 * converting each row with CurrentUseFactory. Records can be read for one patient number or all at
 * once. A separate call reports whether the backing table exists, so callers can check it before
 * the reads.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CurrentUse;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.CurrentUse;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class CurrentUseService : ICurrentUseService
    {
        private readonly ICurrentUseDao _currentUseDao;

        public CurrentUseService()
        {
            _currentUseDao = new DatabaseKernelFactory().GetInstance<ICurrentUseDao>();
        }

        public BizModel GetCurrentUse(string patientNumber)
        {
            // Whatever the DAO returns for a patient number, including nothing, goes to the
            // factory as is.
            return CurrentUseFactory.GetBizModel(_currentUseDao.GetCurrentUse(patientNumber));
        }

        public IEnumerable<BizModel> GetAll()
        {
            return _currentUseDao.GetAll().Select(CurrentUseFactory.GetBizModel);
        }

        public bool GetCurrentUseTableExists()
        {
            // Passes the DAO's answer straight through; the service does not cache it.
            return _currentUseDao.GetCurrentUseTableExists();
        }
    }
}
