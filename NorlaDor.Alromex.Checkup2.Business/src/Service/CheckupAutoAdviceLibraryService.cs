/*
 * Gives read-mostly access to the automatic advice library through a constructor-resolved DAO,
 * with CheckupAutoAdviceLibraryFactory turning each row into a BizModel. Entries can be looked up
 * by id, all at once, by category or by search word. The only write offered is Update; there is no
 * insert or delete here.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupAutoAdviceLibrary;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.CheckupAutoAdviceLibrary;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class CheckupAutoAdviceLibraryService : ICheckupAutoAdviceLibraryService
    {
        private readonly ICheckupAutoAdviceLibraryDao _checkupAutoAdviceLibraryDao;

        public CheckupAutoAdviceLibraryService()
        {
            _checkupAutoAdviceLibraryDao = new DatabaseKernelFactory().GetInstance<ICheckupAutoAdviceLibraryDao>();
        }

        public BizModel Get(string id)
        {
            return CheckupAutoAdviceLibraryFactory.GetBizModel(_checkupAutoAdviceLibraryDao.Get(id));
        }

        public IEnumerable<BizModel> GetAll()
        {
            return _checkupAutoAdviceLibraryDao.GetAll().Select(CheckupAutoAdviceLibraryFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetAllByCategory(AdviceLibraryCategoryType adviceLibraryCategoryType)
        {
            // The enum is cast to its underlying int, so the DAO receives the numeric value of the
            // category, not its name.
            return _checkupAutoAdviceLibraryDao.GetAllByCategory((int)adviceLibraryCategoryType).Select(CheckupAutoAdviceLibraryFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetSearched(string searchWord)
        {
            // searchWord is passed through unchanged; how it matches is decided by the DAO.
            return _checkupAutoAdviceLibraryDao.GetSearched(searchWord).Select(CheckupAutoAdviceLibraryFactory.GetBizModel);
        }

        public int Update(BizModel checkupAutoAdviceLibrary)
        {
            // Converts the model to its data form before the DAO call and returns the DAO's int
            // unchanged.
            return _checkupAutoAdviceLibraryDao.Update(CheckupAutoAdviceLibraryFactory.GetDataModel(checkupAutoAdviceLibrary));
        }
    }
}
