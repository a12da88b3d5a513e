using static NorlaDor.Alromex.Checkup2.Business.Configuration.Meta;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 판독문 조언 자동 생성 라이브러리 Factory
    /// </summary>
    public static class CheckupAutoAdviceLibraryFactory
    {
        /// <summary>
        /// Data Entity로 Biz Model 생성
        /// [Data Entity] - [Biz Model]
        /// </summary>
        /// <param name="checkupAutoAdviceLibrary">판독문 조언 자동 생성 라이브러리 data entity</param>
        /// <returns>판독문 조언 자동 생성 라이브러리 biz model</returns>
        public static CheckupAutoAdviceLibrary GetBizModel(Database.Model.CheckupAutoAdviceLibrary checkupAutoAdviceLibrary)
        {
            // Null in gives null out.
            if (checkupAutoAdviceLibrary == null)
            {
                return null;
            }

            return new CheckupAutoAdviceLibrary
            {
                ID = checkupAutoAdviceLibrary.ID,
                AdviceLibraryCategoryType = (AdviceLibraryCategoryType)checkupAutoAdviceLibrary.CategoryID,
                CategoryName = TypeValue.AdviceLibraryCategoryNames[(AdviceLibraryCategoryType)checkupAutoAdviceLibrary.CategoryID],
                AdviceLibraryType = (AdviceLibraryType)checkupAutoAdviceLibrary.LibraryTypeCodeID,
                LibraryName = TypeValue.AdviceLibraryIdNames[(AdviceLibraryType)checkupAutoAdviceLibrary.LibraryTypeCodeID],
                Summary = checkupAutoAdviceLibrary.Summary,
                Advice = checkupAutoAdviceLibrary.Advice,
                DefaultAdvice = checkupAutoAdviceLibrary.DefaultAdvice,
                IsUse = checkupAutoAdviceLibrary.IsUse,
                ModifiedUserID = checkupAutoAdviceLibrary.ModifiedUserID,
                ModifiedDateTime = string.Format("{0:yyyy-MM-dd HH:mm:ss}", checkupAutoAdviceLibrary.ModifiedDateTime)
            };
        }

        /// <summary>
        /// Biz Model로 Data Entity 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupAutoAdviceLibrary">판독문 조언 자동 생성 라이브러리 biz model</param>
        /// <returns>판독문 조언 자동 생성 라이브러리 data entity</returns>
        public static Database.Model.CheckupAutoAdviceLibrary GetDataModel(CheckupAutoAdviceLibrary checkupAutoAdviceLibrary)
        {
            // Category and library type go back as their integer values; names are display only
            // and are not stored.
            if (checkupAutoAdviceLibrary == null)
            {
                return null;
            }

            return new Database.Model.CheckupAutoAdviceLibrary
                       {
                           ID = checkupAutoAdviceLibrary.ID,
                           CategoryID = (int)checkupAutoAdviceLibrary.AdviceLibraryCategoryType,
                           LibraryTypeCodeID = (int)checkupAutoAdviceLibrary.AdviceLibraryType,
                           Summary = checkupAutoAdviceLibrary.Summary,
                           Advice = checkupAutoAdviceLibrary.Advice,
                           DefaultAdvice = checkupAutoAdviceLibrary.DefaultAdvice,
                           IsUse = checkupAutoAdviceLibrary.IsUse,
                           ModifiedUserID = LoginUser.UserId
                       };
        }
    }
}
