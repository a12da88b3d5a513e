/*
 * Declares reads and writes of checkup reference values: list all of them or only those of one
 * category id, and insert, update or delete single records.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupReferenceValueService
    {
        IEnumerable<CheckupReferenceValue> GetAll();
        IEnumerable<CheckupReferenceValue> GetAllByCategory(int referenceCategoryID);
        int Insert(CheckupReferenceValue checkupReferenceValue);
        int Update(CheckupReferenceValue checkupReferenceValue);
        /// <summary>
        /// Takes only the id, while Insert and Update take the whole record.
        /// </summary>
        int Delete(int id);
    }
}
