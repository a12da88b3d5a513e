/*
 * Builds medical orders for one patient class, year and visit by fetching rows from two DAOs and
 * joining them in memory. Each business model is made from one matching pair of rows, which are
 * passed together to MedicalOrderFactory.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.MedicalOrder;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.Tr;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    public class MedicalOrderService : IMedicalOrderService
    {
        private readonly ITrDao _trDao;

        private readonly ITrEtcDao _trEtcDao;

        public MedicalOrderService()
        {
            _trDao = new DatabaseKernelFactory().GetInstance<ITrDao>();
            _trEtcDao = new DatabaseKernelFactory().GetInstance<ITrEtcDao>();
        }

        public IEnumerable<BizModel> GetMedicalOrders(환자구분 patientClass, int year, int visitNumber)
        {
            // Inner join on the (Wno, Ono) pair, with anonymous-type keys compared by value. A row
            // with no partner in the other source is dropped. A key that appears more than once
            // yields one order per combination, so two matching rows on one side and one on the
            // other give two orders.
            return _trDao.GetTrs(patientClass, year, visitNumber).Join(_trEtcDao.GetTrEtcs(patientClass, year, visitNumber), tr => new { tr.Wno, tr.Ono }, trEtc => new { trEtc.Wno, trEtc.Ono }, (tr, trEtc) => MedicalOrderFactory.GetBizModel(tr, trEtc));
        }
    }
}
