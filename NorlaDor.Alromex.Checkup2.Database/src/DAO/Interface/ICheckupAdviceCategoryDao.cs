/*
 * Declares data access for advice categories: fetch one by string id, list all, and insert, update
 * or delete an entity, each returning an int.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupAdviceCategoryDao
    {
        CheckupAdviceCategory Get(string id);
        IEnumerable<CheckupAdviceCategory> GetAll();
        int Insert(CheckupAdviceCategory checkupAdviceCategory);
        int Update(CheckupAdviceCategory checkupAdviceCategory);
        int Delete(CheckupAdviceCategory checkupAdviceCategory);
    }
}
