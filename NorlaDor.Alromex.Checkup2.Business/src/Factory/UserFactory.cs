/*
 * Converts user accounts between the database UserInfo and the business User, both ways. Most
 * columns are renamed and copied. Gender is mapped between "M"/"F" and the 성별 enum, and the Rrn
 * value passes through AlromexDatabaseMethods.UbDecrypt on read and UbEncrypt on write. The
 * integer Doctor and AccessDeny columns become booleans, with AccessDeny inverted into IsAccess.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Database;
using DataModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 사용자에 대한 공장 클래스입니다.
    /// </summary>
    public static class UserFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="userInfo">데이터 계층 모델</param>
        public static User GetBizModel(DataModel.UserInfo userInfo)
        {
            // A null row maps to null.
            if (userInfo == null)
            {
                return null;
            }

            // Only an exact "M" becomes 남; any other value, including "F", lowercase "m", empty or
            // null, becomes 여. IsDoctor is true only when Doctor is 1. IsAccess is true only when
            // AccessDeny is 0, so 1, 2 or any other value denies access.
            return new User()
            {
                UserId = userInfo.UserId,
                Password = userInfo.Password,
                Name = userInfo.UName,
                Position = userInfo.Part,
                Gender = userInfo.Gender == "M" ? 성별.남 : 성별.여,
                Rrn = AlromexDatabaseMethods.UbDecrypt(userInfo.RegiNum),
                Birthday = userInfo.Birthday,
                Telephone = userInfo.Tel,
                ZipCode = userInfo.PostNum,
                Address = userInfo.Address,
                IsDoctor = userInfo.Doctor == 1,
                HospitalId = userInfo.YoyangNum,
                Pager = userInfo.PageNum,
                Mobile = userInfo.HpNum,
                Email = userInfo.Email,
                School = userInfo.School,
                Graduate = userInfo.Graduate,
                LicenseId = userInfo.License,
                SpecialLicenseId = userInfo.SpLicense,
                SpecialSubject = userInfo.SpSubject,
                IsAccess = userInfo.AccessDeny == 0,
                JoinDate = userInfo.JoinDate,
                DischargeDate = userInfo.DischargeDate,
                PwdInvalid = userInfo.PwdInvalid,
                StampImg = userInfo.StampImg
            };
        }

        /// <summary>
        /// Data 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="user">비즈니스 계층 모델</param>
        public static DataModel.UserInfo GetDataModel(User user)
        {
            // Null in, null out, the same as GetBizModel.
            if (user == null)
            {
                return null;
            }

            // Writes 남 as "M" and everything else as "F", Doctor as 1 or 0, and AccessDeny as 0 or
            // 1. A stored AccessDeny of 2 therefore reads as IsAccess false and is saved back as
            // 1, and an unexpected gender code is saved back as "F". RegiNum stores Rrn run
            // through UbEncrypt.
            return new DataModel.UserInfo()
            {
                UserId = user.UserId,
                Password = user.Password,
                UName = user.Name,
                Part = user.Position,
                Gender = user.Gender == 성별.남 ? "M" : "F",
                RegiNum = AlromexDatabaseMethods.UbEncrypt(user.Rrn),
                Birthday = user.Birthday,
                Tel = user.Telephone,
                PostNum = user.ZipCode,
                Address = user.Address,
                Doctor = user.IsDoctor ? 1 : 0,
                YoyangNum = user.HospitalId,
                PageNum = user.Pager,
                HpNum = user.Mobile,
                Email = user.Email,
                School = user.School,
                Graduate = user.Graduate,
                License = user.LicenseId,
                SpLicense = user.SpecialLicenseId,
                SpSubject = user.SpecialSubject,
                AccessDeny = user.IsAccess ? 0 : 1,
                JoinDate = user.JoinDate,
                DischargeDate = user.DischargeDate,
                PwdInvalid = user.PwdInvalid,
                StampImg = user.StampImg
            };
        }
    }
}
