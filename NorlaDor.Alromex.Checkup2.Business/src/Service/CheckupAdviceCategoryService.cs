/*
 * Gives the business layer access to advice-category records by delegating each call to a DAO
 * resolved once in the constructor. CheckupAdviceCategoryFactory converts between database and
 * business models in both directions. Reads map DAO rows into BizModel. Writes first map the
 * BizModel into a data model and then return the DAO's int result as is.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupAdviceCategory;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.CheckupAdviceCategory;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class CheckupAdviceCategoryService : ICheckupAdviceCategoryService
    {
        private readonly ICheckupAdviceCategoryDao _checkupAdviceCategoryDao;

        public CheckupAdviceCategoryService()
        {
            // Resolved once per service instance, and every method below goes through this DAO, so
            // the service holds no other state.
            _checkupAdviceCategoryDao = new DatabaseKernelFactory().GetInstance<ICheckupAdviceCategoryDao>();
        }

        public BizModel Get(string id)
        {
            return CheckupAdviceCategoryFactory.GetBizModel(_checkupAdviceCategoryDao.Get(id));
        }

        public IEnumerable<BizModel> GetAll()
        {
            // Select is deferred, so each row is converted only when the caller enumerates the
            // result, and enumerating twice converts twice.
            return _checkupAdviceCategoryDao.GetAll().Select(CheckupAdviceCategoryFactory.GetBizModel);
        }

        public int Insert(BizModel checkupAdviceCategory)
        {
            // Insert, Update and Delete all take the full business model and convert it before the
            // DAO call; none of them inspects the int it returns.
            return _checkupAdviceCategoryDao.Insert(CheckupAdviceCategoryFactory.GetDataModel(checkupAdviceCategory));
        }

        public int Update(BizModel checkupAdviceCategory)
        {
            return _checkupAdviceCategoryDao.Update(CheckupAdviceCategoryFactory.GetDataModel(checkupAdviceCategory));
        }

        public int Delete(BizModel checkupAdviceCategory)
        {
            return _checkupAdviceCategoryDao.Delete(CheckupAdviceCategoryFactory.GetDataModel(checkupAdviceCategory));
        }
    }
}
