/*
 * Reads users from two tables, UserInfo and CheckupDoctorInfo, and maps both to UserInfo. It also
 * writes to them: the password flag on UserInfo, and insert, update and access-deny changes on
 * CheckupDoctorInfo. Each synchronous reader has an asynchronous twin that sends the same SQL
 * through QueryFactory.GetAsync.
 */
using System.Linq;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class UserInfoDao : IUserInfoDao
    {
        public IEnumerable<UserInfo> GetAll()
        {
            return QueryFactory.Get<UserInfo>("SELECT * FROM UserInfo;");
        }
        
        public IEnumerable<UserInfo> GetAllCheckupUsers()
        {
            return QueryFactory.Get<UserInfo>("SELECT * FROM CheckupDoctorInfo;");
        }

        public async System.Threading.Tasks.Task<IEnumerable<UserInfo>> GetAllAsync()
        {
            return await QueryFactory.GetAsync<UserInfo>("SELECT * FROM UserInfo;");
        }

        public async System.Threading.Tasks.Task<IEnumerable<UserInfo>> GetAllCheckupUsersAsync()
        {
            return await QueryFactory.GetAsync<UserInfo>("SELECT * FROM CheckupDoctorInfo;");
        }

        /// <summary>
        /// Uses FirstOrDefault, so a duplicated UserId returns the first row. GetAsync below uses
        /// SingleOrDefault and throws on duplicates instead. Both return null when no user matches.
        /// </summary>
        public UserInfo Get(string id)
        {
            return QueryFactory.Get<UserInfo>(
            $@"
SELECT *
FROM UserInfo
WHERE UserId = {QuotedString(id)}
;"
            )
            .FirstOrDefault();
        }

        public async System.Threading.Tasks.Task<UserInfo> GetAsync(string userId)
        {
            return (await QueryFactory.GetAsync<UserInfo>(
            $@"
SELECT *
FROM UserInfo
WHERE UserId = {QuotedString(userId)}
;"
                ))
                .SingleOrDefault();
        }

        /// <summary>
        /// Only PwdInvalid is written, as an unquoted value, on the row whose UserId matches.
        /// </summary>
        public void PwdInvalid(UserInfo userInfo)
        {
            QueryFactory.Execute(
                $@"
UPDATE UserInfo
SET
    PwdInvalid = {userInfo.PwdInvalid}
WHERE
    UserId = {QuotedString(userInfo.UserId)}
"
                );
        }

        /// <summary>
        /// The new USERID is computed inside the insert as '#검진' followed by MAX(ID)+1 cast to
        /// CHAR(8). COALESCE makes an empty table start at 1, and a highest ID of 4 gives the
        /// number 5. "ID" is passed to Execute as the key name.
        /// </summary>
        public int InsertCheckupUser(UserInfo userInfo)
        {
            return QueryFactory.Execute(
                $@"
INSERT INTO CheckupDoctorInfo (
    USERID,
    UNAME,
    TEL,
    LICENSE
)
VALUES (
    (SELECT '#검진' || CAST(COALESCE(MAX(ID), 0) + 1 AS CHAR(8)) FROM CheckupDoctorInfo),
    {QuotedString(userInfo.UName)},
    {QuotedString(userInfo.Tel)},
    {QuotedString(userInfo.License)}
);",
                "ID");
        }

        /// <summary>
        /// The row is matched by USERID; "ID" is passed only as the key name.
        /// </summary>
        public void UpdateCheckupUser(UserInfo userInfo)
        {
            QueryFactory.Execute(
                $@"
UPDATE CheckupDoctorInfo
SET
    UNAME = {QuotedString(userInfo.UName)},
    TEL = {QuotedString(userInfo.Tel)},
    LICENSE = {QuotedString(userInfo.License)}
WHERE
    USERID = {QuotedString(userInfo.UserId)};
",
                "ID");
        }
        
        /// <summary>
        /// Nothing is deleted: the row stays in place with ACCESSDENY set to 1.
        /// </summary>
        public void DeleteCheckupUser(UserInfo userInfo)
        {
            QueryFactory.Execute(
            $@"
UPDATE CheckupDoctorInfo
SET
    ACCESSDENY = 1
WHERE
    USERID = {QuotedString(userInfo.UserId)};
",
                "ID");
        }
    }
}
