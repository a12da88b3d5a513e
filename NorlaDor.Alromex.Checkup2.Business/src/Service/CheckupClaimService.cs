using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupClaim;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Service for claims; Save inserts a new claim and gives it the generated ID.
    /// </summary>
    public class CheckupClaimService : ICheckupClaimService
    {
        private readonly ICheckupClaimDao _checkupClaimDao;

        public CheckupClaimService()
        {
            _checkupClaimDao = new DatabaseKernelFactory().GetInstance<ICheckupClaimDao>();
        }

        public IEnumerable<BizModel> GetCheckupClaimWithCheckupBill(DateTime begin, DateTime end)
        {
            return _checkupClaimDao.GetCheckupClaimWithCheckupBill(begin, end).Select(CheckupClaimBillFactory.GetBizModel);
        }

        public BizModel Get(string filePath, string fileName)
        {
            return CheckupClaimFactory.GetBizModel(_checkupClaimDao.Get(filePath, fileName));
        }

        public void Save(BizModel checkupClaim)
        {
            // As with claim relations, an ID at or below zero marks a claim not yet stored: it is
            // inserted and takes the new ID, which the relation rows saved after it refer to.
            if (checkupClaim.ID <= 0)
            {
                checkupClaim.ID = Insert(checkupClaim);
            }
            else
            {
                Update(checkupClaim);
            }
        }

        public int Insert(BizModel checkupClaim)
        {
            return _checkupClaimDao.Insert(CheckupClaimFactory.GetDataModel(checkupClaim));
        }

        public void Update(BizModel checkupClaim)
        {
            _checkupClaimDao.Update(CheckupClaimFactory.GetDataModel(checkupClaim));
        }

        public void Delete(BizModel checkupClaim)
        {
            // Removes by ID only.
            _checkupClaimDao.Delete(checkupClaim.ID);
        }
    }
}
