/*
 * Declares two user sources. One is a general user list with a password-invalidation action; the
 * other is checkup users with single lookup, insert, update and delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IUserService
    {
        //메디칼 사용자 정보(사이버병원)
        IEnumerable<User> GetAllUsers();
        Task<IEnumerable<User>> GetAllUsersAsync();

        void PwdInvalid(User user);

        // 메디칼 검진 사용자 정보
        IEnumerable<User> GetCheckupUsers();
        User Get(string userId);
        /// <summary>
        /// Only the insert returns an int; the update and delete return nothing.
        /// </summary>
        int InsertCheckupUser(User user);
        void UpdateCheckupUser(User user);
        void DeleteCheckupUser(User user);
    }
}
