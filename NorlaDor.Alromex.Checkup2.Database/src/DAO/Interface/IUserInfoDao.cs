/*
 * Declares user reads, for all users or only checkup users, each in sync and Task forms; a single
 * lookup by id (sync or Task); checkup-user insert, update and delete; and a PwdInvalid operation
 * on a UserInfo.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IUserInfoDao
    {
        IEnumerable<UserInfo> GetAll();
        IEnumerable<UserInfo> GetAllCheckupUsers();
        Task<IEnumerable<UserInfo>> GetAllAsync();
        Task<IEnumerable<UserInfo>> GetAllCheckupUsersAsync();
        UserInfo Get(string id);
        Task<UserInfo> GetAsync(string userId);
        void PwdInvalid(UserInfo userInfo);
        int InsertCheckupUser(UserInfo userInfo);
        void UpdateCheckupUser(UserInfo userInfo);
        void DeleteCheckupUser(UserInfo userInfo);
    }
}
