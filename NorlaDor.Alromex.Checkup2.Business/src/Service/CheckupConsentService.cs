/*
 * Reads the consents that belong to one consent sample through a DAO resolved once in the
 * constructor, and converts each row into a business model with CheckupConsentFactory.GetBizModel.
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
    public class CheckupConsentService : ICheckupConsentService
    {
        private readonly ICheckupConsentDao _checkupConsentDao;

        public CheckupConsentService()
        {
            _checkupConsentDao = new DatabaseKernelFactory().GetInstance<ICheckupConsentDao>();
        }

        public IEnumerable<CheckupConsent> GetCheckupConsents(int consentSampleId)
        {
            // The sample id is the only filter, and Select defers the mapping until the caller
            // enumerates the result.
            return _checkupConsentDao.GetCheckupConsents(consentSampleId).Select(CheckupConsentFactory.GetBizModel);
        }
    }
}
