/*
 * Reads and writes rows of the CheckupSerial table. Each row keeps the last serial number issued
 * for one combination of year, three type code IDs and creation date. Every method builds its SQL
 * text by interpolating the values directly and hands it to QueryFactory. The lookup picks its
 * row-limiting syntax to suit the active database provider, while update and delete address rows
 * by ID.
 */
using Dapper;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupSerialDao : ICheckupSerialDao
    {
        public CheckupSerial GetCheckupSerial(int year, int checkupContentTypeCodeID, int samFileDataTypeCodeID, int samFileDataDetailTypeCodeID, string createDate)
        {
            // Non-PostgreSQL providers get TOP 1 after SELECT and PostgreSQL gets LIMIT 1 at the
            // end. Combined with ORDER BY LastSerial DESC, either form returns only the row with
            // the highest LastSerial for the given key values.
            string query = $@"
SELECT {(ConnectionStringFactory.UsingPostgreSql ? string.Empty : "TOP 1")} *
FROM CheckupSerial
WHERE Year = {year}
AND CheckupContentTypeCodeID = {checkupContentTypeCodeID}
AND SamFileDataTypeCodeID = {samFileDataTypeCodeID}
AND SamFileDataDetailTypeCodeID = {samFileDataDetailTypeCodeID}
AND CreateDate = {DatabaseUtil.QuotedString(createDate)}
ORDER BY LastSerial DESC
{(ConnectionStringFactory.UsingPostgreSql ? "LIMIT 1" : string.Empty)} 
;";

            // The query yields at most one row, so SingleOrDefault cannot throw when the key has
            // several rows. It returns null when nothing matches.
            return QueryFactory.Get<CheckupSerial>(query).SingleOrDefault();
        }

        public int Insert(CheckupSerial checkupSerial)
        {
            string query = $@"
INSERT INTO CheckupSerial (
    Year,
    CheckupContentTypeCodeID,
    SamFileDataTypeCodeID,
    SamFileDataDetailTypeCodeID,
    CreateDate,
    LastSerial
)
VALUES (
    {checkupSerial.Year},
    {checkupSerial.CheckupContentTypeCodeID},
    {checkupSerial.SamFileDataTypeCodeID},
    {checkupSerial.SamFileDataDetailTypeCodeID},
    {DatabaseUtil.QuotedString(checkupSerial.CreateDate)},
    {checkupSerial.LastSerial}
);";

            return QueryFactory.Execute(query, "ID");
        }

        public void Update(CheckupSerial checkupSerial)
        {
            // Every column is overwritten from the entity, and the WHERE clause uses only ID, so
            // the entity must carry the ID of an existing row.
            string query = $@"
UPDATE CheckupSerial
SET
    Year = {checkupSerial.Year},
    CheckupContentTypeCodeID = {checkupSerial.CheckupContentTypeCodeID},
    SamFileDataTypeCodeID = {checkupSerial.SamFileDataTypeCodeID},
    SamFileDataDetailTypeCodeID = {checkupSerial.SamFileDataDetailTypeCodeID},
    CreateDate = {DatabaseUtil.QuotedString(checkupSerial.CreateDate)},
    LastSerial = {checkupSerial.LastSerial}
WHERE
    ID = {checkupSerial.ID}
;";

            QueryFactory.Execute(query, "ID");
        }

        public void Delete(CheckupSerial checkupSerial)
        {
            string query = $"DELETE FROM CheckupSerial WHERE ID = {checkupSerial.ID}";

            QueryFactory.Execute(query, "ID");
        }
    }
}
