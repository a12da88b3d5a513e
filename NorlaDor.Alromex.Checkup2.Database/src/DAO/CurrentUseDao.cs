/*
 * Looks up CURRENTUSE rows by CNO or reads them all, and checks the database catalog to see
 * whether the table exists, using a catalog query that suits the active provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CurrentUseDao : ICurrentUseDao
    {
        public CurrentUse GetCurrentUse(string patientNumber)
        {
            var query = $@"
SELECT *
FROM CURRENTUSE
WHERE CNO = {DatabaseUtil.QuotedString(patientNumber)}
;";
            // FirstOrDefault returns the first of several matching rows instead of throwing, and
            // null when none match.
            return QueryFactory.Get<CurrentUse>(query).FirstOrDefault();
        }

        public IEnumerable<CurrentUse> GetAll()
        {
            return QueryFactory.Get<CurrentUse>(@"SELECT * FROM CURRENTUSE");
        }

        public bool GetCurrentUseTableExists()
        {
            const string QUERY_SQLANYWHERE = @"SELECT COUNT(*) FROM SYS.SYSTABLE WHERE table_name = UPPER('CurrentUse')";
            const string QUERY_POSTGRESQL = @"SELECT COUNT(*) FROM information_schema.tables WHERE table_type LIKE 'BASE TABLE' and table_name like LOWER('CurrentUse'); ";
            // Any provider other than SqlAnywhere gets the information_schema query. The table
            // name is upper-cased for the SQL Anywhere catalog and lower-cased for PostgreSQL.
            var query = ConnectionStringFactory.DbProviderType == DbProviderTypes.SqlAnywhere ? QUERY_SQLANYWHERE : QUERY_POSTGRESQL;
            // A count of 0 gives false and any nonzero count gives true.
            return Convert.ToInt32(QueryFactory.GetScalar(query)) != 0;
        }
    }
}
