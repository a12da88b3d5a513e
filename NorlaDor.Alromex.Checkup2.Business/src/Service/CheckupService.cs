/*
 * Wraps the checkup DAO for the business layer: reads map each row through
 * CheckupFactory.GetBizModel, and writes turn the business model into a data model with
 * CheckupFactory.GetDataModel first. Every int the DAO returns is passed back unchanged. The one
 * DAO is resolved in the constructor and serves every method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.Checkup;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads and changes checkup records through the checkup DAO.
    /// </summary>
    public class CheckupService : ICheckupService
    {
        /// <summary>
        /// The only state of the service; set once in the constructor and shared by every call.
        /// </summary>
        private readonly ICheckupDao _checkupDao;

        public CheckupService()
        {
            _checkupDao = new DatabaseKernelFactory().GetInstance<ICheckupDao>();
        }

        public BizModel GetCheckup(int checkupId)
        {
            return CheckupFactory.GetBizModel(_checkupDao.GetCheckup(checkupId));
        }

        public async Task<IEnumerable<BizModel>> GetCheckupsAsync(DateTime begin, DateTime end)
        {
            // The await finishes the DAO query, but Select is deferred, so the factory maps the
            // rows only when the caller enumerates the result, and again on each enumeration.
            return (await _checkupDao.GetCheckupsAsync(begin, end)).Select(CheckupFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetCheckups(DateTime begin, DateTime end)
        {
            // Same lazy mapping without await; a caller that enumerates twice maps every row
            // twice.
            return _checkupDao.GetCheckups(begin, end).Select(CheckupFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetCheckupsByPatientNumber(string patientNumber)
        {
            return _checkupDao.GetCheckupsByPatientNumber(patientNumber).Select(CheckupFactory.GetBizModel);
        }

        public async Task<IEnumerable<BizModel>> GetCheckupsByPatientNumberAsync(string patientNumber)
        {
            return (await _checkupDao.GetCheckupsByPatientNumberAsync(patientNumber)).Select(CheckupFactory.GetBizModel);
        }

        /// <summary>
        /// Returns the DAO's result: the affected row count, or a negative number on error.
        /// </summary>
        public int Update(BizModel checkup)
        {
            return _checkupDao.Update(CheckupFactory.GetDataModel(checkup));
        }

        public int UpdateInspection(int checkupId, int count)
        {
            // Takes the ID and count directly, with no model and no factory step.
            return _checkupDao.UpdateInspection(checkupId, count);
        }

        public int UpdateIsExcludeInspection(int checkupId, bool isExclude)
        {
            return _checkupDao.UpdateIsExcludeInspection(checkupId, isExclude);
        }

        public int Delete(BizModel checkup)
        {
            return _checkupDao.Delete(CheckupFactory.GetDataModel(checkup));
        }

        public IEnumerable<BizModel> GetSentEmailCheckupsExcludeDdocdoc(DateTime oneDay)
        {
            // The date goes to the DAO as given, and the filtering is done by the DAO query.
            return _checkupDao.GetSentEmailCheckupsExcludeDdocdoc(oneDay).Select(CheckupFactory.GetBizModel);
        }
    }
}
