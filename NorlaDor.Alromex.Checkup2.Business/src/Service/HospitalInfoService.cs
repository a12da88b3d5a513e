/*
 * Looks up hospital rows through one DAO resolved at construction and converts each one with
 * HospitalInfoFactory.GetBizModel.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.HospitalInfo;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads hospital information by the hospital's care institution number.
    /// </summary>
    public class HospitalInfoService : IHospitalInfoService
    {
        private readonly IHosInfoDao _hosInfoDao;

        public HospitalInfoService()
        {
            _hosInfoDao = new DatabaseKernelFactory().GetInstance<IHosInfoDao>();
        }

        public BizModel Get(string hospitalID)
        {
            // The ID goes to the DAO unchanged, with no trimming or null check here.
            return HospitalInfoFactory.GetBizModel(_hosInfoDao.Get(hospitalID));
        }

        public IEnumerable<BizModel> GetAll()
        {
            // Mapping is deferred until the caller enumerates.
            return _hosInfoDao.GetAll().Select(HospitalInfoFactory.GetBizModel);
        }
    }
}
