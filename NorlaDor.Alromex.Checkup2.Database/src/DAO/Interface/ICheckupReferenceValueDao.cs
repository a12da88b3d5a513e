/*
 * Declares data access for reference values: list all or by reference category id, with entity
 * insert and update and delete by numeric id.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupReferenceValueDao
    {
        IEnumerable<CheckupReferenceValue> GetAll();
        IEnumerable<CheckupReferenceValue> GetAllByCategory(int referenceCategoryID);
        int Insert(CheckupReferenceValue checkupReferenceValue);
        int Update(CheckupReferenceValue checkupReferenceValue);
        int Delete(int id);
    }
}
