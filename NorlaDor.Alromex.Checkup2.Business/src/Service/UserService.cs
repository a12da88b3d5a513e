using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.User;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Users of the host EMR (USERINFO) and the checkup doctors kept by this program
    /// (CheckupDoctorInfo).
    /// </summary>
    public class UserService : IUserService
    {
        private readonly IUserInfoDao _userInfoDao;

        public UserService()
        {
            _userInfoDao = new DatabaseKernelFactory().GetInstance<IUserInfoDao>();
        }

        public IEnumerable<BizModel> GetAllUsers()
        {
            return _userInfoDao.GetAll().Select(UserFactory.GetBizModel).ToList();
        }

        public async Task<IEnumerable<BizModel>> GetAllUsersAsync()
        {
            return (await _userInfoDao.GetAllAsync()).Select(UserFactory.GetBizModel).ToList();
        }

        /// <summary>
        /// Stores the user's count of failed password entries.
        /// </summary>
        public void PwdInvalid(BizModel user)
        {
            _userInfoDao.PwdInvalid(UserFactory.GetDataModel(user));
        }

        public IEnumerable<BizModel> GetCheckupUsers()
        {
            return _userInfoDao.GetAllCheckupUsers().Select(UserFactory.GetBizModel).ToList();
        }

        /// <summary>
        /// The USERINFO user with this ID, or null; the login checks its password and access.
        /// </summary>
        public BizModel Get(string userId)
        {
            return UserFactory.GetBizModel(_userInfoDao.Get(userId));
        }

        public int InsertCheckupUser(BizModel user)
        {
            return _userInfoDao.InsertCheckupUser(UserFactory.GetDataModel(user));
        }

        public void UpdateCheckupUser(BizModel user)
        {
            _userInfoDao.UpdateCheckupUser(UserFactory.GetDataModel(user));
        }

        /// <summary>
        /// The DAO denies the user access rather than removing the row.
        /// </summary>
        public void DeleteCheckupUser(BizModel user)
        {
            _userInfoDao.DeleteCheckupUser(UserFactory.GetDataModel(user));
        }
    }
}
