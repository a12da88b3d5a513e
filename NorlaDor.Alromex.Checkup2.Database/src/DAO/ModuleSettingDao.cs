/*
 * Stores ModuleSetting rows keyed by ID and looked up by user, module and type. It also runs SQL
 * read from a file or passed in as a string. The plain execute methods turn QueryFactory's integer
 * result into a status: negative results become one of two error codes, zero becomes int.MaxValue,
 * and positive values pass through. The transaction variants reduce the result to a bool.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class ModuleSettingDao : IModuleSettingDao
    {
        public int Insert(ModuleSetting entity)
        {
            var query = $@"
INSERT INTO ModuleSetting
(
    UserID,
    Module,
    Type,
    Value,
    ModifiedDateTime
)
VALUES
(
    {DatabaseUtil.QuotedString(entity.UserID)},
    {DatabaseUtil.QuotedString(entity.Module)},
    {DatabaseUtil.QuotedString(entity.Type)},
    {DatabaseUtil.QuotedString(entity.Value)},
    {DatabaseUtil.QuotedString(entity.ModifiedDateTime, true)}
);
";

            return QueryFactory.Execute(query, "ID");
        }

        public void Update(ModuleSetting entity)
        {
            // Every column, including UserID, Module and Type, is overwritten from the entity for
            // the row whose ID matches.
            var query = $@"
UPDATE ModuleSetting
SET
    UserID = {DatabaseUtil.QuotedString(entity.UserID)},
    Module = {DatabaseUtil.QuotedString(entity.Module)},
    Type = {DatabaseUtil.QuotedString(entity.Type)},
    Value = {DatabaseUtil.QuotedString(entity.Value)},
    ModifiedDateTime = {DatabaseUtil.QuotedString(entity.ModifiedDateTime, true)}
WHERE ID = {entity.ID}
;
";

            QueryFactory.Execute(query, "ID");
        }

        public void Delete(ModuleSetting entity)
        {
            var query = $"DELETE FROM ModuleSetting WHERE ID = {entity.ID};";

            QueryFactory.Execute(query, "ID");
        }

        /// <summary>
        /// 사용자, 모듈, 타입을 조건으로 지정한 값을 반환합니다.
        /// </summary>
        /// <param name="userID">설정값의 사용자</param>
        /// <param name="module">설정값의 모듈</param>
        /// <param name="type">설정값의 타입</param>
        /// <returns>조건에 맞는 설정값 리스트</returns>
        public IEnumerable<ModuleSetting> GetModuleSettings(string userID, string module, string type)
        {
            const string queryTemplate = @"
SELECT *
FROM ModuleSetting
WHERE UserID = {0}
AND Module = {1}
AND Type = {2}
;
";
            // Each argument goes through QuotedString before filling {0}, {1} and {2} in order.
            var query = string.Format(queryTemplate, DatabaseUtil.QuotedString(userID), DatabaseUtil.QuotedString(module), DatabaseUtil.QuotedString(type));

            return QueryFactory.Get<ModuleSetting>(query);
        }

        public ModuleSetting GetLastModuleSetting(string userID, string module, string type)
        {
            // The query has no ORDER BY, so "last" means the last row in the order the database
            // returned them. The result is null when nothing matches.
            return GetModuleSettings(userID, module, type).LastOrDefault();
        }

        public IEnumerable<ModuleSetting> GetAll()
        {
            return QueryFactory.Get<ModuleSetting>(@"SELECT * FROM ModuleSetting");
        }

        public int ExecuteQueryFile(string filePath)
        {
            // File.ReadAllText throws if the file does not exist, before any SQL runs. The whole
            // file is sent as one command text.
            var query = File.ReadAllText(filePath);

            var result = QueryFactory.Execute(query);
            // Only the negated TableLocked value maps to IntendedQueryError, and any other
            // negative result becomes QueryError. For example, a result of 5 is returned as 5,
            // while 0 is returned as int.MaxValue.
            if (result < 0)
            {
                if (result == Numbers.TableLocked * -1)
                {
                    return Numbers.IntendedQueryError;
                }

                return Numbers.QueryError;
            }
            else if (result == 0)
            {
                return int.MaxValue;
            }

            return result;
        }

        public bool ExecuteQueryFileTransaction(string filePath)
        {
            var query = File.ReadAllText(filePath);

            var result = QueryFactory.ExecuteTransaction(query);

            // Any result of zero or more, including zero, gives true; only a negative result gives
            // false.
            return result >= 0;
        }

        public int ExecuteQuery(string query)
        {
            // Runs through ExecuteDdl rather than Execute, but the result mapping below matches
            // ExecuteQueryFile.
            var result = QueryFactory.ExecuteDdl(query);
            if (result < 0)
            {
                if (result == Numbers.TableLocked * -1)
                {
                    return Numbers.IntendedQueryError;
                }

                return Numbers.QueryError;
            }
            else if (result == 0)
            {
                return int.MaxValue;
            }

            return result;
        }

        public bool ExecuteQueryTransaction(string query)
        {
            var result = QueryFactory.ExecuteDdlTransaction(query);

            return result >= 0;
        }
    }
}
