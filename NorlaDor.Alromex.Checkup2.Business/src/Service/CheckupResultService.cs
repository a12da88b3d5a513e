/*
 * Wraps the checkup-result data access object, which is taken from DatabaseKernelFactory once in
 * the constructor. It converts between stored rows and business CheckupResult models through
 * CheckupResultFactory. Reads map each returned row with GetBizModel. Writes convert the model
 * with GetDataModel and return the DAO's integer result unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResult;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads and writes the result entries of checkups.
    /// </summary>
    public class CheckupResultService : ICheckupResultService
    {
        private readonly ICheckupResultDao _checkupResultDao;

        public CheckupResultService()
        {
            _checkupResultDao = new DatabaseKernelFactory().GetInstance<ICheckupResultDao>();
        }

        public IEnumerable<BizModel> GetAll(int checkupId)
        {
            return _checkupResultDao.GetAll(checkupId).Select(CheckupResultFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetCheckupResults(int[] checkupIds)
        {
            // Rows for all the given checkups come back from one DAO call, and they are not
            // grouped by checkup here.
            return _checkupResultDao.GetCheckupResults(checkupIds).Select(CheckupResultFactory.GetBizModel);
        }

        public async Task<IEnumerable<BizModel>> GetAllAsync(int checkupId)
        {
            // The DAO task is awaited first. Select is deferred, so rows are converted each time
            // the returned sequence is enumerated, not when the task completes.
            return (await _checkupResultDao.GetAllAsync(checkupId)).Select(CheckupResultFactory.GetBizModel);
        }

        /// <summary>
        /// ToString("D") gives the enum's numeric value as text; for example, a member with value 3
        /// becomes "3". That text is the form in which the code table is searched.
        /// </summary>
        public BizModel GetCheckupResult(int checkupId, CheckupResultCategoryDetailTypes categoryDetailType)
        {
            // The category is looked up as a code ID the same way CheckupResultFactory stores it.
            var categoryDetailCodeId = BusinessUtil.GetCodeId(Codes.CheckupResultCategoryDetailType, categoryDetailType.ToString("D"));

            return CheckupResultFactory.GetBizModel(_checkupResultDao.GetCheckupResult(checkupId, categoryDetailCodeId));
        }

        /// <summary>
        /// Returns the new ID, or a negative number on error.
        /// </summary>
        public int Insert(BizModel checkupResult)
        {
            return _checkupResultDao.Insert(CheckupResultFactory.GetDataModel(checkupResult));
        }

        public int Update(BizModel checkupResult)
        {
            return _checkupResultDao.Update(CheckupResultFactory.GetDataModel(checkupResult));
        }

        /// <summary>
        /// Deletes by result ID only; the DAO's return value is passed back unchanged.
        /// </summary>
        public int Delete(int checkupResultId)
        {
            return _checkupResultDao.Delete(checkupResultId);
        }
    }
}
