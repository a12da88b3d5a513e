/*
 * Serves the advice library through a DAO resolved in the constructor, converting rows with
 * CheckupAdviceLibraryFactory on reads and writes. Besides plain get, insert and update, it offers
 * a shortcut existence check and a Delete/Restore pair. Delete and Restore take only an id and
 * pass the logged-in user's id from Meta.LoginUser along to the DAO. Meta.LoginUser must therefore
 * be set before either of those two calls runs, or reading UserId fails.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupAdviceLibrary;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.CheckupAdviceLibrary;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class CheckupAdviceLibraryService : ICheckupAdviceLibraryService
    {
        private readonly ICheckupAdviceLibraryDao _checkupAdviceLibraryDao;

        public CheckupAdviceLibraryService()
        {
            _checkupAdviceLibraryDao = new DatabaseKernelFactory().GetInstance<ICheckupAdviceLibraryDao>();
        }

        public BizModel Get(string id)
        {
            return CheckupAdviceLibraryFactory.GetBizModel(_checkupAdviceLibraryDao.Get(id));
        }

        public IEnumerable<BizModel> GetAll()
        {
            return _checkupAdviceLibraryDao.GetAll().Select(CheckupAdviceLibraryFactory.GetBizModel);
        }

        public bool IsShortcutExist(string shortcut)
        {
            // The shortcut goes to the DAO untouched; this layer does no trimming or case
            // handling.
            return _checkupAdviceLibraryDao.IsShortcutExist(shortcut);
        }

        public int Insert(BizModel checkupAdviceLibrary)
        {
            return _checkupAdviceLibraryDao.Insert(CheckupAdviceLibraryFactory.GetDataModel(checkupAdviceLibrary));
        }

        public int Update(BizModel checkupAdviceLibrary)
        {
            return _checkupAdviceLibraryDao.Update(CheckupAdviceLibraryFactory.GetDataModel(checkupAdviceLibrary));
        }

        public int Delete(int checkupAdviceLibraryId)
        {
            // Unlike the category service, deletion takes an id rather than a model, and the
            // acting user's id goes with it. Meta.LoginUser is read at call time, so the id is
            // whoever is logged in at that moment.
            return _checkupAdviceLibraryDao.Delete(checkupAdviceLibraryId, Meta.LoginUser.UserId);
        }

        public int Restore(int checkupAdviceLibraryId)
        {
            // Takes the same arguments as Delete and reads the current user the same way.
            return _checkupAdviceLibraryDao.Restore(checkupAdviceLibraryId, Meta.LoginUser.UserId);
        }
    }
}
