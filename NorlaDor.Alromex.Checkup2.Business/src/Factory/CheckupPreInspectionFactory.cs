/*
 * Converts pre-inspection records between the database entity and the business entity. The
 * database side keeps the category as an integer CategoryId. GetBizModel casts it to
 * PreInspectionType and looks up a display name. GetDataModel casts the enum back to Int32 and
 * does not write the name. Null input returns null.
 */
using System;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class CheckupPreInspectionFactory
    {
        /// <summary>
        /// DB Entity -> Biz Entity
        /// </summary>
        /// <param name="checkupPreInspection"></param>
        /// <returns></returns>
        public static Model.CheckupPreInspection GetBizModel(Database.Model.CheckupPreInspection checkupPreInspection)
        {
            if (checkupPreInspection == null)
            {
                return null;
            }

            // CategoryId is cast to the same enum value twice. The second cast is used as the key
            // into TypeValue.PreInspectionTypeName, so the display name depends on that table
            // holding an entry for the stored id. Casting an int to an enum does not fail on its
            // own, even when the value is undefined.
            var getBizModel = new Model.CheckupPreInspection
            {
                Code = checkupPreInspection.Code,
                Creator = checkupPreInspection.Creator,
                CategoryType = (PreInspectionType)checkupPreInspection.CategoryId,
                CategoryName = TypeValue.PreInspectionTypeName[(PreInspectionType)checkupPreInspection.CategoryId],
                SubCategoryId = checkupPreInspection.SubCategoryId,
                SubCategoryName = checkupPreInspection.SubCategoryName,
                Reason = checkupPreInspection.Reason,
                IsExcluded = checkupPreInspection.IsExcluded,
                ExcludedDateTime = checkupPreInspection.ExcludedDateTime,
                CreatedDateTime = checkupPreInspection.CreatedDateTime
            };

            return getBizModel;
        }

        /// <summary>
        /// Biz Entity -> DB Entity
        /// </summary>
        /// <param name="checkupPreInspection"></param>
        /// <returns></returns>
        public static Database.Model.CheckupPreInspection GetDataModel(Model.CheckupPreInspection checkupPreInspection)
        {
            if (checkupPreInspection == null)
            {
                return null;
            }

            // Worked example: a CategoryId of 3 read in as (PreInspectionType)3 is written back as
            // 3, so the integer is unchanged. CategoryName is ignored here, so editing it on the
            // business model does not affect the returned entity.
            var getBizModel = new Database.Model.CheckupPreInspection
            {
                Code = checkupPreInspection.Code,
                Creator = checkupPreInspection.Creator,
                CategoryId = (Int32)checkupPreInspection.CategoryType,
                SubCategoryId = checkupPreInspection.SubCategoryId,
                SubCategoryName = checkupPreInspection.SubCategoryName,
                Reason = checkupPreInspection.Reason,
                IsExcluded = checkupPreInspection.IsExcluded,
                ExcludedDateTime = checkupPreInspection.ExcludedDateTime,
                CreatedDateTime = checkupPreInspection.CreatedDateTime
            };

            return getBizModel;
        }
    }
}
