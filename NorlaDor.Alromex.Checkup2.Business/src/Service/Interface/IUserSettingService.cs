/*
 * Declares user setting storage listed per module. It covers single-record save, insert, update
 * and delete, plus a bulk delete by user id, module and setting type.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IUserSettingService
    {
        IEnumerable<UserSetting> GetUserSettings(string module);
        void Save(UserSetting userSetting);
        int Insert(UserSetting userSetting);
        void Update(UserSetting userSetting);
        void Delete(UserSetting userSetting);
        void DeleteUserSettings(string userID, string module, UserSettingTypes type);
    }
}
