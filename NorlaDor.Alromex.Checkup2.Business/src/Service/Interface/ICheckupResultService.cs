/*
 * Declares reads and writes of checkup results, fetched per checkup, for a batch of checkup ids,
 * or as the single result of one category detail type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupResultService
    {
        IEnumerable<CheckupResult> GetAll(int checkupId);
        IEnumerable<CheckupResult> GetCheckupResults(int[] checkupIds);
        Task<IEnumerable<CheckupResult>> GetAllAsync(int checkupId);
        CheckupResult GetCheckupResult(int checkupId, CheckupResultCategoryDetailTypes categoryDetailType);
        int Insert(CheckupResult checkupResult);
        int Update(CheckupResult checkupResult);
        /// <summary>
        /// Deletes by result id alone, while Insert and Update take the whole record.
        /// </summary>
        int Delete(int checkupResultId);
    }
}
