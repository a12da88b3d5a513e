/*
 * Converts advice category records between the database entity and the business entity, in both
 * directions. GetBizModel copies the fields and tidies FullCategoryName. GetDataModel copies the
 * fields back but leaves out FullCategoryName and ModifiedDateTime, and it stamps ModifiedUserID
 * from Meta.LoginUser, so a login user must be set before that call. Both methods return null for
 * null input.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static  class CheckupAdviceCategoryFactory
    {
        /// <summary>
        /// DB Entity -> Biz Entity
        /// </summary>
        /// <param name="checkupAdviceCategory"></param>
        /// <returns></returns>
        public static Model.CheckupAdviceCategory GetBizModel(Database.Model.CheckupAdviceCategory checkupAdviceCategory)
        {
            if (checkupAdviceCategory == null)
            {
                return null;
            }

            // Starts as an empty string, so a null or empty FullCategoryName comes out as an empty
            // string and the result is never null.
            string strFullCategoryName = string.Empty;
            if (!string.IsNullOrEmpty(checkupAdviceCategory.FullCategoryName))
            {
                // The match is ordinal on a leading " > ". When it matches, Replace removes every
                // occurrence, not just the first, so " > Diet > Salt" becomes "DietSalt". "Diet >
                // Salt" does not match and is kept as it is.
                if (checkupAdviceCategory.FullCategoryName.StartsWith(" > ", StringComparison.Ordinal))
                {
                    strFullCategoryName = checkupAdviceCategory.FullCategoryName.Replace(" > ", "");
                }
                else
                {
                    strFullCategoryName = checkupAdviceCategory.FullCategoryName;
                }
            }

            var getBizModel = new Model.CheckupAdviceCategory
            {
                ID = checkupAdviceCategory.ID,
                GroupID = checkupAdviceCategory.GroupID,
                Depth = checkupAdviceCategory.Depth,
                Sequence = checkupAdviceCategory.Sequence,
                FullCategoryName = strFullCategoryName,
                CategoryName = checkupAdviceCategory.CategoryName,
                Name = checkupAdviceCategory.Name,
                ModifiedUserID = checkupAdviceCategory.ModifiedUserID,
                ModifiedDateTime = checkupAdviceCategory.ModifiedDateTime
            };
            return getBizModel;
        }

        /// <summary>
        /// Biz Entity -> DB Entity
        /// </summary>
        /// <param name="checkupAdviceCategory"></param>
        /// <returns></returns>
        public static Database.Model.CheckupAdviceCategory GetDataModel(Model.CheckupAdviceCategory checkupAdviceCategory)
        {
            if (checkupAdviceCategory == null)
            {
                return null;
            }

            // FullCategoryName and ModifiedDateTime are not copied. ModifiedUserID comes from the
            // current login, not from the incoming model, so the modifier passed in is replaced.
            var getBizModel = new Database.Model.CheckupAdviceCategory
            {
                ID = checkupAdviceCategory.ID,
                GroupID = checkupAdviceCategory.GroupID,
                Depth = checkupAdviceCategory.Depth,
                Sequence = checkupAdviceCategory.Sequence,
                CategoryName = checkupAdviceCategory.CategoryName,
                Name = checkupAdviceCategory.Name,
                ModifiedUserID = Meta.LoginUser.UserId
            };

            return getBizModel;
        }
    }
}
