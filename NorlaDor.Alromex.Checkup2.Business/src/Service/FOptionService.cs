/*
 * Keeps FOption rows, with a sync and an async form of each operation over one DAO resolved at
 * construction. Rows pass through FOptionFactory in both directions. A save first reads by key and
 * then writes, so it makes two DAO calls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.FOption;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Options keyed by room, user and sect. Saving updates the row with the same key, or inserts
    /// one when there is none.
    /// </summary>
    public class FOptionService : IFOptionService
    {
        private readonly IFOptionDao _fOptionDao;

        public FOptionService()
        {
            _fOptionDao = new DatabaseKernelFactory().GetInstance<IFOptionDao>();
        }

        public IEnumerable<BizModel> GetFOptions()
        {
            return _fOptionDao.GetAll().Select(FOptionFactory.GetBizModel);
        }

        public async Task<IEnumerable<BizModel>> GetFOptionsAsync()
        {
            // The list is awaited, then each row is mapped lazily when the result is enumerated.
            return (await _fOptionDao.GetAllAsync()).Select(FOptionFactory.GetBizModel);
        }

        public BizModel GetFOption(string room, string user, string sect)
        {
            return FOptionFactory.GetBizModel(_fOptionDao.Get(room, user, sect));
        }

        public async Task<BizModel> GetFOptionAsync(string room, string user, string sect)
        {
            return FOptionFactory.GetBizModel(await _fOptionDao.GetAsync(room, user, sect));
        }

        /// <summary>
        /// Only Room, User and Sect are used for the lookup, but the whole model is written. A null
        /// fOption throws at the lookup, before anything is written.
        /// </summary>
        public void SaveFOption(BizModel fOption)
        {
            // FOPTION has no surrogate key, so the room, user and sect triple decides between
            // update and insert.
            if (_fOptionDao.Get(fOption.Room, fOption.User, fOption.Sect) != null)
            {
                // The DAO decides which columns are written for the matched key.
                _fOptionDao.Update(FOptionFactory.GetDataModel(fOption));
            }
            else
            {
                _fOptionDao.Insert(FOptionFactory.GetDataModel(fOption));
            }
        }

        public void DeleteFOption(BizModel fOption)
        {
            // The whole mapped model is passed, and the DAO chooses which row to delete.
            _fOptionDao.Delete(FOptionFactory.GetDataModel(fOption));
        }

        /// <summary>
        /// Mirrors SaveFOption step by step. The existence check is awaited before the write
        /// starts, so the two calls never overlap.
        /// </summary>
        public async Task SaveFOptionAsync(BizModel fOption)
        {
            if (await _fOptionDao.GetAsync(fOption.Room, fOption.User, fOption.Sect) != null)
            {
                await _fOptionDao.UpdateAsync(FOptionFactory.GetDataModel(fOption));
            }
            else
            {
                await _fOptionDao.InsertAsync(FOptionFactory.GetDataModel(fOption));
            }
        }

        public async Task DeleteFOptionAsync(BizModel fOption)
        {
            await _fOptionDao.DeleteAsync(FOptionFactory.GetDataModel(fOption));
        }
    }
}
