/*
 * Reads and writes program access log rows in PILOG_ACCESS. The lookup's SQL depends on
 * ConnectionStringFactory.UsingPostgreSql: when it is set, the single-row limit is written as
 * LIMIT 1 at the end, and otherwise as TOP 1 right after SELECT. Insert and Delete throw
 * ArgumentNullException on a null entity and pass "SNO" as the key name to QueryFactory.Execute.
 */
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.Model;

using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class PILogAccessDao : IPILogAccessDao
    {
        public PILogAccess GetLatestSuccessPILogAccessByProgramAndIp(string programName, string ip)
        {
            // Only successful accesses (RESULT = 1) for this program and PC IP count. Sorting by
            // ACCESS_DATETIME and then SNO, both descending, puts the newest row first and breaks
            // ties between equal timestamps with the higher SNO. The result is null when no such
            // row exists.
            return QueryFactory.Get<PILogAccess>(
            $@"
SELECT 
    {(ConnectionStringFactory.UsingPostgreSql ? string.Empty : "TOP 1")} *
FROM PILOG_ACCESS
WHERE PROGNAME = {QuotedString(programName)}
AND PCIP = {QuotedString(ip)}
AND RESULT = 1
ORDER BY ACCESS_DATETIME DESC, SNO DESC
    {(ConnectionStringFactory.UsingPostgreSql ? "LIMIT 1" : string.Empty)}
;"
            )
            .FirstOrDefault();
        }

        /// <summary>
        /// SNO is not in the column list, so the insert does not supply it. The method returns
        /// whatever QueryFactory.Execute gives for the SNO key.
        /// </summary>
        public int Insert(PILogAccess entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("Invalid Parameter entity : null");
            }

            return QueryFactory.Execute(
                $@"
INSERT INTO PILOG_ACCESS (
    PROGNAME,
    USERID,
    PCIP,
    ACCESS_DATETIME,
    RESULT
)
VALUES (
    {QuotedString(entity.ProgName)},
    {QuotedString(entity.UserId)},
    {QuotedString(entity.PcIp)},
    {QuotedString(entity.AccessDateTime, true)},
    {entity.Result}
);
"
                , keyName: "SNO");
        }

        public void Delete(PILogAccess entity)
        {
            if (entity == null)
            {
                throw new ArgumentNullException("Invalid Parameter entity : null");
            }

            // Rows are matched by SNO alone; the entity's other fields play no part.
            QueryFactory.Execute(
                $"DELETE FROM PILOG_ACCESS WHERE SNO = {entity.SNo};"
                , keyName: "SNO");
        }
    }
}
