/*
 * Contract for checkup bill rows: a batch load by an id array, a batch Save, and single-row
 * insert, update and delete by object or id.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupBillService
    {
        IEnumerable<CheckupBill> GetCheckupBills(int[] ids);
        void Save(IEnumerable<CheckupBill> checkupBills);
        int Insert(CheckupBill checkupBill);
        void Update(CheckupBill checkupBill);
        void Delete(CheckupBill checkupBill);
        void Delete(int checkupBillID);
    }
}
