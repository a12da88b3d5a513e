/*
 * Reads CheckupPreInspection rows, which are keyed by a string Code, and toggles whether each one
 * is excluded. SetIsExcluded writes IsExcluded as 1 or 0. When it excludes a row it records the
 * application's local time in ExcludedDateTime, and when it includes a row again it clears that
 * column to NULL.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupPreInspectionDao : ICheckupPreInspectionDao
    {
        public CheckupPreInspection Get(string code)
        {
            return QueryFactory.Get<CheckupPreInspection>($@"
SELECT *
FROM CheckupPreInspection
WHERE Code = {DatabaseUtil.QuotedString(code)}
").FirstOrDefault();
        }

        public IEnumerable<CheckupPreInspection> GetAll() =>
            QueryFactory.Get<CheckupPreInspection>(@"
SELECT *
FROM CheckupPreInspection
");

        /// <summary>
        /// Returns true whenever Execute gives zero or more, so an unknown code still yields true.
        /// Only a negative result gives false.
        /// </summary>
        public bool SetIsExcluded(string code, bool isExcluded)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupPreInspection
SET
    IsExcluded = {(isExcluded ? 1 : 0)},
    ExcludedDateTime = {(isExcluded ? DatabaseUtil.QuotedString(System.DateTime.Now, true) : "NULL")}
WHERE
    Code = {DatabaseUtil.QuotedString(code)}
") >= 0;
        }
    }
}
