/*
 * Implements user-setting storage on the UserSetting table by building SQL text with string
 * interpolation and passing it to QueryFactory to run. Text values go through
 * DatabaseUtil.QuotedString before they are inlined, while the integer Type and ID are inlined as
 * they are. The Key column is written bare on PostgreSQL and bracketed otherwise, and the choice
 * is made on each call from ConnectionStringFactory.UsingPostgreSql.
 */
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class UserSettingDao : IUserSettingDao
    {
        public IEnumerable<UserSetting> GetUserSettings(string module)
        {
            return QueryFactory.Get<UserSetting>($@"
SELECT *
FROM UserSetting
WHERE Module = {DatabaseUtil.QuotedString(module)}
");
        }

        public int Insert(UserSetting entity)
        {
            // Returns whatever QueryFactory.Execute returns; ID and ModifiedDateTime are not in
            // the column list, so the table supplies their values.
            return QueryFactory.Execute($@"
INSERT INTO UserSetting (
    UserID,
    Module,
    {(ConnectionStringFactory.UsingPostgreSql ? "Key" : "[Key]")},
    Value,
    Type
)
VALUES (
    {DatabaseUtil.QuotedString(entity.UserID)},
    {DatabaseUtil.QuotedString(entity.Module)},
    {DatabaseUtil.QuotedString(entity.Key)},
    {DatabaseUtil.QuotedString(entity.Value)},
    {entity.Type}
)
");
        }

        public void Update(UserSetting entity)
        {
            // Overwrites every listed column of the row whose ID matches, stamps ModifiedDateTime
            // with getdate(), and discards the result of Execute.
            QueryFactory.Execute($@"
UPDATE UserSetting
SET
    UserID = {DatabaseUtil.QuotedString(entity.UserID)},
    Module = {DatabaseUtil.QuotedString(entity.Module)},
    {(ConnectionStringFactory.UsingPostgreSql ? "Key" : "[Key]")} = {DatabaseUtil.QuotedString(entity.Key)},
    Value = {DatabaseUtil.QuotedString(entity.Value)},
    Type = {entity.Type},
    ModifiedDateTime = getdate()
WHERE ID = {entity.ID}
");
        }

        public void Delete(UserSetting entity)
        {
            QueryFactory.Execute($"DELETE FROM UserSetting WHERE ID = {entity.ID }");
        }

        public void DeleteUserSettings(string userID, string module, int type)
        {
            // Removes all rows for one user, module and type in a single statement; when nothing
            // matches, nothing is deleted.
            QueryFactory.Execute($@"
DELETE FROM UserSetting
WHERE UserID = {DatabaseUtil.QuotedString(userID)}
AND Module = {DatabaseUtil.QuotedString(module)}
AND Type = {type}");
        }
    }
}
