/*
 * Maps checkup findings between the database model and the business model in both directions.
 * GetBizModel turns the category detail and result status code IDs into enums with GetEnum.
 * GetDataModel resolves those enums back to code IDs by passing each enum's numeric value,
 * formatted with "D", to BusinessUtil.GetCodeId under its code category. Questions, Results,
 * Decisions and the modification fields are copied across unchanged.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using Dic = NorlaDor.Alromex.Checkup2.Common.Dic;


namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class CheckupResultFactory
    {
        /// <summary>
        /// 業務所見データ取得
        /// </summary>
        /// <param name="checkupResult"></param>
        /// <returns></returns>
        public static CheckupResult GetBizModel(Database.Model.CheckupResult checkupResult)
        {
            // A null row gives a null result rather than an empty model.
            if (checkupResult == null)
                return null;

            return new CheckupResult
            {
                ID = checkupResult.ID,
                CheckupID = checkupResult.CheckupID,
                CategoryDetailType =
                    checkupResult.CategoryDetailCodeID.GetEnum<CheckupResultCategoryDetailTypes>(),
                Questions = checkupResult.Questions,
                Results = checkupResult.Results,
                Decisions = checkupResult.Decisions,
                ResultStatus = checkupResult.ResultStatusCodeID.GetEnum<CheckupResultStatusTypes>(),
                ModifiedUserID = checkupResult.ModifiedUserID,
                ModifiedDateTime = checkupResult.ModifiedDateTime
            };
        }

        /// <summary>
        /// 所見データ取得
        /// </summary>
        /// <param name="checkupResult"></param>
        /// <returns></returns>
        public static Database.Model.CheckupResult GetDataModel(CheckupResult checkupResult)
        {
            // Follows the same null rule as GetBizModel.
            if (checkupResult == null)
                return null;

            // A status enum value of 2, for example, is looked up as the string "2" among the
            // CheckupResultStatusType codes. The text and modification fields are assigned without
            // conversion.
            return new Database.Model.CheckupResult
            {
                ID = checkupResult.ID,
                CheckupID = checkupResult.CheckupID,
                CategoryDetailCodeID =
                    BusinessUtil.GetCodeId(Codes.CheckupResultCategoryDetailType,
                        checkupResult.CategoryDetailType.ToString("D")),
                Questions = checkupResult.Questions,
                Results = checkupResult.Results,
                Decisions = checkupResult.Decisions,
                ResultStatusCodeID = BusinessUtil.GetCodeId(Codes.CheckupResultStatusType,
                    checkupResult.ResultStatus.ToString("D")),
                ModifiedUserID = checkupResult.ModifiedUserID,
                ModifiedDateTime = checkupResult.ModifiedDateTime
            };
        }
    }
}
