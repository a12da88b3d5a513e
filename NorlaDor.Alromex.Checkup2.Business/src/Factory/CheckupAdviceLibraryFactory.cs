/*
 * Converts advice library records between the database entity and the business model in both
 * directions, and returns null for null input. GetBizModel copies the stored fields, casts
 * LibraryTypeCodeID to AdviceLibraryType and turns ModifiedDateTime into text. GetDataModel does
 * the reverse cast and records the current login user as modifier instead of the model's own
 * ModifiedUserID.
 */
using static NorlaDor.Alromex.Checkup2.Business.Configuration.Meta;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 판독문 조언 라이브러리 Factory
    /// </summary>
    public static class CheckupAdviceLibraryFactory
    {
        /// <summary>
        /// Data Entity로 Biz Model 생성
        /// [Data Entity] - [Biz Model]
        /// </summary>
        /// <param name="checkupAdviceLibrary">판독문 조언 라이브러리 data entity</param>
        /// <returns>판독문 조언 라이브러리 biz model</returns>
        public static CheckupAdviceLibrary GetBizModel(Database.Model.CheckupAdviceLibrary checkupAdviceLibrary)
        {
            if (checkupAdviceLibrary == null)
            {
                return null;
            }

            // The int-to-enum cast does no range check, so an unknown LibraryTypeCodeID comes
            // through as an undefined AdviceLibraryType value instead of failing. ModifiedDateTime
            // becomes text in year-month-day, 24-hour hour:minute:second form. FullCategoryName is
            // carried only in this direction.
            return new CheckupAdviceLibrary
                       {
                           ID = checkupAdviceLibrary.ID,
                           CheckupAdviceCategoryID = checkupAdviceLibrary.CheckupAdviceCategoryID,
                           AdviceLibraryType = (AdviceLibraryType)checkupAdviceLibrary.LibraryTypeCodeID,
                           Shortcut = checkupAdviceLibrary.Shortcut,
                           IsFavorite = checkupAdviceLibrary.IsFavorite,
                           IsDeleted = checkupAdviceLibrary.IsDeleted,
                           Summary = checkupAdviceLibrary.Summary,
                           Advice = checkupAdviceLibrary.Advice,
                           ModifiedUserID = checkupAdviceLibrary.ModifiedUserID,
                           ModifiedDateTime = string.Format("{0:yyyy-MM-dd HH:mm:ss}", checkupAdviceLibrary.ModifiedDateTime),
                           FullCategoryName = checkupAdviceLibrary.FullCategoryName                           
                       };
        }

        /// <summary>
        /// Biz Model로 Data Entity 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupAdviceLibrary">판독문 조언 라이브러리 biz model</param>
        /// <returns>판독문 조언 라이브러리 data entity</returns>
        public static Database.Model.CheckupAdviceLibrary GetDataModel(CheckupAdviceLibrary checkupAdviceLibrary)
        {
            if (checkupAdviceLibrary == null)
            {
                return null;
            }

            // ModifiedUserID comes from LoginUser, not from the model, so the row names whoever is
            // logged in when this runs. ModifiedDateTime and FullCategoryName are not set here, so
            // the entity keeps its defaults for them and the date text made by GetBizModel never
            // flows back.
            return new Database.Model.CheckupAdviceLibrary
                       {
                           ID = checkupAdviceLibrary.ID,
                           CheckupAdviceCategoryID = checkupAdviceLibrary.CheckupAdviceCategoryID,
                           LibraryTypeCodeID = (int)checkupAdviceLibrary.AdviceLibraryType,
                           Shortcut = checkupAdviceLibrary.Shortcut,
                           IsFavorite = checkupAdviceLibrary.IsFavorite,
                           IsDeleted = checkupAdviceLibrary.IsDeleted,
                           Summary = checkupAdviceLibrary.Summary,
                           Advice = checkupAdviceLibrary.Advice,
                           ModifiedUserID = LoginUser.UserId
                       };
        }
    }
}
