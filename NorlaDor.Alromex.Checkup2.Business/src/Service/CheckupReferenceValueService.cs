/*
 * Manages reference values through a DAO resolved once in the constructor. Reads return either all
 * values or the values of one reference category, and CheckupReferenceValueFactory.GetBizModel
 * maps each one. Insert and Update first convert the business model with GetDataModel, and Delete
 * forwards the id. Each write returns the DAO's int result unchanged.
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
    public class CheckupReferenceValueService : ICheckupReferenceValueService
    {
        private readonly ICheckupReferenceValueDao _checkupReferenceValueDao;

        public CheckupReferenceValueService()
        {
            _checkupReferenceValueDao = new DatabaseKernelFactory().GetInstance<ICheckupReferenceValueDao>();
        }

	    public IEnumerable<CheckupReferenceValue> GetAll()
	    {
		    return _checkupReferenceValueDao.GetAll().Select(CheckupReferenceValueFactory.GetBizModel);
	    }

	    public IEnumerable<CheckupReferenceValue> GetAllByCategory(int referenceCategoryID)
	    {
		    // Only the category filter differs from GetAll, and the same deferred mapping applies.
		    return _checkupReferenceValueDao.GetAllByCategory(referenceCategoryID).Select(CheckupReferenceValueFactory.GetBizModel);
	    }

		public int Insert(CheckupReferenceValue checkupReferenceValue)
	    {
		    return _checkupReferenceValueDao.Insert(CheckupReferenceValueFactory.GetDataModel(checkupReferenceValue));
	    }

		public int Update(CheckupReferenceValue checkupReferenceValue)
	    {
		    return _checkupReferenceValueDao.Update(CheckupReferenceValueFactory.GetDataModel(checkupReferenceValue));
	    }

		public int Delete(int id)
	    {
		    return _checkupReferenceValueDao.Delete(id);
		}
	}
}
