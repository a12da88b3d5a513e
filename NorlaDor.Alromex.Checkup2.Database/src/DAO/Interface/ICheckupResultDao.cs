/*
 * Declares data access for checkup results: all results of one checkup (sync or Task), results for
 * several checkup ids, one result by checkup id and category detail code, and insert, update and
 * delete by result id.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;
using System.Threading.Tasks; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupResultDao
    {
        IEnumerable<CheckupResult> GetAll(int checkupId);
        IEnumerable<CheckupResult> GetCheckupResults(int[] checkupIds);
        Task<IEnumerable<CheckupResult>> GetAllAsync(int checkupId);
        CheckupResult GetCheckupResult(int checkupId, int categoryDetailCode); 
        int Insert(CheckupResult entity); 
        int Update(CheckupResult entity); 
        int Delete(int checkupResultId); 
    }
}
