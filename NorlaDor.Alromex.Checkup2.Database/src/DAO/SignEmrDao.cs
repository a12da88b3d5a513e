/*
 * Reads and updates rows in the per-year SIGNEMR{year} tables, with the year placed into the table
 * name. GetSignEmr fetches a visit's SITYPE 15 row, and UpdateEditState sets IsEdited to 2 on the
 * SITYPE 16 rows that belong to one checkup report.
 */
using Dapper;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.Model;

using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class SignEmrDao : ISignEmrDao
    {
        public SignEmr GetSignEmr(int visitNumber, int encounterYear)
        {
            // SingleOrDefault returns null when nothing matches and throws when a visit has more
            // than one SITYPE 15 row.
            return QueryFactory.Get<SignEmr>(
                $@"
SELECT *
FROM SIGNEMR{encounterYear}
WHERE WNO={QuotedString(visitNumber)} AND SITYPE=15
"
                ).SingleOrDefault();
        }

        /// <summary>
        /// Rows are chosen by visit number and by a SignPath that contains
        /// Cno_Wno_CheckupID_ReportType. Inside LIKE, each underscore also matches any single
        /// character. The return value is QueryFactory.Execute's result with key name sino.
        /// </summary>
        public int UpdateEditState(CheckupReport checkupReport)
        {
            return QueryFactory.Execute(
                $@"
UPDATE SIGNEMR{checkupReport.Year}
SET
    IsEdited = 2
WHERE
    SITYPE = 16 AND WNO = {QuotedString(checkupReport.Wno)} AND SignPath LIKE {QuotedString($"%{checkupReport.Cno}_{checkupReport.Wno}_{checkupReport.CheckupID}_{checkupReport.ReportType}%")}
"
    , keyName: "sino");
        }
    }
}
