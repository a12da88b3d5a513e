/*
 * Declares data access for checkup bills: get by id, GetCheckupBills overloads that select by an
 * id array, by year with patient and visit number, or by patient number, and insert, update and
 * two delete forms.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupBillDao
    {
        CheckupBill Get(int id);
        IEnumerable<CheckupBill> GetCheckupBills(int[] ids);
        IEnumerable<CheckupBill> GetCheckupBills(int year, string patientNumber, int visitNumber);
        IEnumerable<CheckupBill> GetCheckupBills(string patientNumber);
        int Insert(CheckupBill entity);
        void Update(CheckupBill entity);
        void Delete(CheckupBill entity);
        void Delete(int id);
    }
}
