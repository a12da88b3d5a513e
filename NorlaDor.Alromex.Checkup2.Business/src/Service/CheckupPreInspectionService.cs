/*
 * Looks up pre-inspection entries by their string code, or all of them, through a DAO resolved
 * once in the constructor, and maps each one to a business model with CheckupPreInspectionFactory.
 * SetIsExcluded is the only write, and it forwards the code and flag directly with no model
 * conversion.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    public class CheckupPreInspectionService : ICheckupPreInspectionService
    {
        private readonly ICheckupPreInspectionDao _checkupPreInspectionDao;

        public CheckupPreInspectionService()
        {
            _checkupPreInspectionDao = new DatabaseKernelFactory().GetInstance<ICheckupPreInspectionDao>();
        }

        public CheckupPreInspection Get(string code)
        {
            // The DAO result goes straight into GetBizModel, so whatever the DAO returns for an
            // unknown code is what the factory receives.
            return CheckupPreInspectionFactory.GetBizModel(_checkupPreInspectionDao.Get(code));
        }

        public IEnumerable<CheckupPreInspection> GetAll()
        {
            return _checkupPreInspectionDao.GetAll().Select(CheckupPreInspectionFactory.GetBizModel);
        }

	    public bool SetIsExcluded(string code, bool isExcluded)
	    {
		    // The bool comes from the DAO unchanged, and this method adds no check on whether the
		    // code exists.
		    return _checkupPreInspectionDao.SetIsExcluded(code, isExcluded);
	    }
    }
}
