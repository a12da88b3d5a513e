/*
 * Declares user settings read per module, entity insert, update and delete, and bulk removal of
 * one user's settings for a module and an integer type.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IUserSettingDao
    {
        IEnumerable<UserSetting> GetUserSettings(string module); //특정 Module 설정값을 불러옴
        void DeleteUserSettings(string userID, string module, int type);
        int Insert(UserSetting entity);
        void Update(UserSetting entity);
        void Delete(UserSetting entity);
    }
}
