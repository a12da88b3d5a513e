/*
 * Wraps the consent-sample DAO for the business layer. The constructor resolves the DAO once from
 * a new DatabaseKernelFactory. Reads pass the DAO's data models through
 * CheckupConsentSampleFactory.GetBizModel, and Insert and Update convert the incoming business
 * model with GetDataModel before calling the DAO. Delete, SetDeleted and ChangeOrderNumber forward
 * their arguments, and each int result is the DAO's value returned unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    public class CheckupConsentSampleService: ICheckupConsentSampleService
    {
        private readonly ICheckupConsentSampleDao _checkupConsentSampleDao;

        public CheckupConsentSampleService()
        {
            _checkupConsentSampleDao = new DatabaseKernelFactory().GetInstance<ICheckupConsentSampleDao>();
        }

        public CheckupConsentSample GetCheckupConsentSample(int id)
        {
            return CheckupConsentSampleFactory.GetBizModel(_checkupConsentSampleDao.GetCheckupConsentSample(id));
        }

        public IEnumerable<CheckupConsentSample> GetAll()
        {
            // Select is deferred, so each business model is built only when the result is
            // enumerated, and enumerating it twice maps the rows twice.
            return _checkupConsentSampleDao.GetAll().Select(CheckupConsentSampleFactory.GetBizModel);
        }

        public int Insert(CheckupConsentSample checkupConsentSample)
        {
            return _checkupConsentSampleDao.Insert(CheckupConsentSampleFactory.GetDataModel(checkupConsentSample));
        }

        public int Update(CheckupConsentSample checkupConsentSample)
        {
            return _checkupConsentSampleDao.Update(CheckupConsentSampleFactory.GetDataModel(checkupConsentSample));
        }

        public int Delete(int id)
        {
            return _checkupConsentSampleDao.Delete(id);
        }

	    public int SetDeleted(int id)
	    {
		    // The acting user's id is read from Meta.LoginUser when the call is made and is passed
		    // along with the id, whereas Delete passes the id alone.
		    return _checkupConsentSampleDao.SetDeleted(id, Meta.LoginUser.UserId);
	    }

	    public int ChangeOrderNumber(ConsentOrderNumber consentOrderNumber)
	    {
		    return _checkupConsentSampleDao.ChangeOrderNumber(consentOrderNumber);
	    }
	}
}
