using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.UserSetting;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Per-user settings grouped by module.
    /// </summary>
    public class UserSettingService : IUserSettingService
    {
        private readonly IUserSettingDao _userSettingDao;

        public UserSettingService()
        {
            _userSettingDao = new DatabaseKernelFactory().GetInstance<IUserSettingDao>();
        }

        public IEnumerable<BizModel> GetUserSettings(string module)
        {
            return _userSettingDao.GetUserSettings(module).Select(UserSettingFactory.GetBizModel);
        }

        /// <summary>
        /// An ID at or below zero marks a setting not yet stored: it is inserted and takes the new
        /// ID, so saving it again updates it. Any other ID is updated.
        /// </summary>
        public void Save(BizModel userSetting)
        {
            if (userSetting.ID <= 0)
            {
                userSetting.ID = Insert(userSetting);
            }
            else
            {
                Update(userSetting);
            }
        }

        public int Insert(BizModel userSetting)
        {
            return _userSettingDao.Insert(UserSettingFactory.GetDataModel(userSetting));
        }

        public void Update(BizModel userSetting)
        {
            _userSettingDao.Update(UserSettingFactory.GetDataModel(userSetting));
        }

        public void Delete(BizModel userSetting)
        {
            _userSettingDao.Delete(UserSettingFactory.GetDataModel(userSetting));
        }

        public void DeleteUserSettings(string userID, string module, UserSettingTypes type)
        {
            _userSettingDao.DeleteUserSettings(userID, module, (int)type);
        }
    }
}
