/*
 * Loads and saves checkup bills through a constructor-resolved DAO, mapping models with
 * CheckupBillFactory. Save is the batch entry point. It reads each bill's ModifiedStatus to choose
 * between Insert and Update, and after an insert it writes the returned value back as the bill's
 * ID. It then resets every bill's status to Default.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupBill;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.CheckupBill;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class CheckupBillService : ICheckupBillService
    {
        private readonly ICheckupBillDao _checkupBillDao;

        public CheckupBillService()
        {
            _checkupBillDao = new DatabaseKernelFactory().GetInstance<ICheckupBillDao>();
        }

        public IEnumerable<BizModel> GetCheckupBills(int[] ids)
        {
            return _checkupBillDao.GetCheckupBills(ids).Select(CheckupBillFactory.GetBizModel);
        }

        public void Save(IEnumerable<BizModel> checkupBills)
        {
            foreach (var checkupBill in checkupBills)
            {
                switch (checkupBill.Status)
                {
                    // Any status other than Added or Modified, including Default, leads to no DAO
                    // call for that bill.
                    case ModifiedStatus.Added:
                        // The object now carries the int returned by Insert as its ID, which
                        // Delete(BizModel) later relies on.
                        checkupBill.ID = Insert(checkupBill);
                        break;
                    case ModifiedStatus.Modified:
                        Update(checkupBill);
                        break;
                }
                // The reset runs for every bill, written or not. If Insert or Update throws, the
                // loop stops, so that bill and the ones after it keep their status while earlier
                // ones are already reset.
                checkupBill.Status = ModifiedStatus.Default;
            }
        }

        public int Insert(BizModel checkupBill)
        {
            return _checkupBillDao.Insert(CheckupBillFactory.GetDataModel(checkupBill));
        }

        public void Update(BizModel checkupBill)
        {
            _checkupBillDao.Update(CheckupBillFactory.GetDataModel(checkupBill));
        }

        public void Delete(BizModel checkupBill)
        {
            // Only the ID is used; the rest of the model is ignored.
            Delete(checkupBill.ID);
        }

        public void Delete(int checkupBillID)
        {
            _checkupBillDao.Delete(checkupBillID);
        }
    }
}
