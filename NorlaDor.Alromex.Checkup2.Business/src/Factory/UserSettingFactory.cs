/*
 * Maps user settings between the database and business UserSetting models in both directions.
 * Fields are copied by name, and the integer Type column is cast to and from the
 * Common.UserSettingTypes enum.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 사용자 설정 모델에 대한 공장 클래스입니다.
    /// </summary>
    public static class UserSettingFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="userSetting">데이터 계층 모델</param>
        public static UserSetting GetBizModel(DbModel.UserSetting userSetting)
        {
            // A null row maps to null.
            if (userSetting == null)
            {
                return null;
            }

            // The enum cast does not check that the integer is a defined member, so a stored 99
            // becomes (UserSettingTypes)99 without error.
            return new UserSetting
            {
                ID = userSetting.ID,
                UserID = userSetting.UserID,
                Module = userSetting.Module,
                Key = userSetting.Key,
                Value = userSetting.Value,
                Type = (Common.UserSettingTypes)userSetting.Type,
                ModifiedDateTime = userSetting.ModifiedDateTime
            };
        }

        /// <summary>
        /// Data 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="userSetting">비즈니스 계층 모델</param>
        public static DbModel.UserSetting GetDataModel(UserSetting userSetting)
        {
            // Null in, null out, the same as GetBizModel.
            if (userSetting == null)
            {
                return null;
            }

            // The (int) cast returns the same number that was read, so Type round-trips unchanged,
            // including undefined values.
            return new DbModel.UserSetting
            {
                ID = userSetting.ID,
                UserID = userSetting.UserID,
                Module = userSetting.Module,
                Key = userSetting.Key,
                Value = userSetting.Value,
                Type = (int)userSetting.Type,
                ModifiedDateTime = userSetting.ModifiedDateTime
            };
        }
    }
}
