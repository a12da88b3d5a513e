/*
 * Converts reference value records between the database entity and the business model. Reading
 * parses the stored JSON text into a JObject, formats StartDate as year-month-day text and
 * resolves the last modifier into a display label. Writing serializes the JObject back, turns the
 * date text into a date with ToDate, and records the current login user as modifier.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using static NorlaDor.Alromex.Checkup2.Business.Configuration.Meta;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 기준값 Factory
    /// </summary>
    public static class CheckupReferenceValueFactory
    {
        /// <summary>
        /// Data Entity로 Biz Model 생성
        /// [Data Entity] - [Biz Model]
        /// </summary>
        /// <param name="checkupReferenceValue">기준값 비즈 엔터티</param>
        /// <returns>기준값 데이터 엔터티</returns>
        public static CheckupReferenceValue GetBizModel(Database.Model.CheckupReferenceValue checkupReferenceValue)
        {
            if (checkupReferenceValue == null)
            {
                return null;
            }

            string userInfo;
            // A modifier ID equal to Programs.NorlaDor is shown as 공단 without searching the user
            // list.
            if (Programs.NorlaDor.Equals(checkupReferenceValue.ModifiedUserID))
            {
                userInfo = "공단";
            }
            else
            {
                // SingleOrDefault throws if two users share the ID. When no user matches, the
                // label falls back to 공단; a match is shown as Name(ID).
                var user = Library.Users.SingleOrDefault(u => u.UserId == checkupReferenceValue.ModifiedUserID);
                userInfo = user == null ? "공단" : user.Name + "(" + user.UserId + ")";
            }

            // JObject.Parse throws on text that is not a JSON object, so one bad row stops this
            // conversion.
            return new CheckupReferenceValue
            {
                ID =  checkupReferenceValue.ID,
                ReferenceCategoryType = (ReferenceCategoryType)checkupReferenceValue.ReferenceCategoryID,
                ReferenceJObject = JObject.Parse(checkupReferenceValue.ReferenceJson),
                StartDate = checkupReferenceValue.StartDate.ToString("yyyy-MM-dd"),
                Note = checkupReferenceValue.Note,
                IsDeleted = checkupReferenceValue.IsDeleted,
                UserInfo = userInfo,
                ModifiedUserID = checkupReferenceValue.ModifiedUserID,
                ModifiedDateTime = checkupReferenceValue.ModifiedDateTime,
            };
        }

        /// <summary>
        /// Biz Entity로 Data Model 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupReferenceValue">기준값 데이터 엔터티</param>
        /// <returns>기준값 비즈 엔터티</returns>
        public static Database.Model.CheckupReferenceValue GetDataModel(CheckupReferenceValue checkupReferenceValue)
        {
            if (checkupReferenceValue == null)
            {
                return null;
            }

            // ReferenceJObject.ToString() writes indented JSON, so the stored text may differ in
            // whitespace from the text that was read. ModifiedDateTime is left unset here.
            return new Database.Model.CheckupReferenceValue
            {
                ID = checkupReferenceValue.ID,
                ReferenceCategoryID = (int)checkupReferenceValue.ReferenceCategoryType,
                ReferenceJson = checkupReferenceValue.ReferenceJObject.ToString(),
                StartDate = checkupReferenceValue.StartDate.ToDate("99981231"),
                Note = checkupReferenceValue.Note,
                IsDeleted = checkupReferenceValue.IsDeleted,
                ModifiedUserID = LoginUser.UserId,
            };
        }
    }
}
