/*
 * Contract for reading one advice category by string id or all of them, and for inserting,
 * updating and deleting one, with each write returning an int.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupAdviceCategoryService
    {
        CheckupAdviceCategory Get(string id);
        IEnumerable<CheckupAdviceCategory> GetAll();
        int Insert(CheckupAdviceCategory checkupAdviceCategory);
        int Update(CheckupAdviceCategory checkupAdviceCategory);
        int Delete(CheckupAdviceCategory checkupAdviceCategory);
    }
}
