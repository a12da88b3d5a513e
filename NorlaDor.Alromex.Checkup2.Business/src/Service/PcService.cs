/*
 * Wraps the PC-info DAO and converts each row with PcFactory.GetBizModel. The lookups by ID, by IP
 * and for all rows pass their arguments straight through. GetDoctorOfficeList works on the full
 * list in memory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.Pc;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads the PCs registered in the host EMR.
    /// </summary>
    public class PcService : IPcService
    {
        private readonly IPcInfoDao _pcInfoDao;

        public PcService()
        {
            _pcInfoDao = new DatabaseKernelFactory().GetInstance<IPcInfoDao>();
        }

        public BizModel GetPc(string id)
        {
            return PcFactory.GetBizModel(_pcInfoDao.GetPcInfo(id));
        }

        public IEnumerable<BizModel> GetAll()
        {
            return _pcInfoDao.GetAll().Select(PcFactory.GetBizModel);
        }

        public async Task<IEnumerable<BizModel>> GetAllAsync()
        {
            return (await _pcInfoDao.GetAllAsync()).Select(PcFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetPcsByIpAddress(string ip)
        {
            return _pcInfoDao.GetPcInfosByIpAddress(ip).Select(PcFactory.GetBizModel);
        }

        /// <summary>
        /// The IDs of the PCs allowed to run the clinic (진료) screens, each once.
        /// </summary>
        public IEnumerable<string> GetDoctorOfficeList()
        {
            // Reads every PC through GetAll and filters in memory, not in the query. Distinct
            // drops repeated IDs, so two rows with the same PcId and IsClinic true give one ID.
            // The result is deferred, so each enumeration queries again.
            return GetAll().Where(pc => pc.IsClinic).Select(pc => pc.PcId).Distinct();
        }
    }
}
