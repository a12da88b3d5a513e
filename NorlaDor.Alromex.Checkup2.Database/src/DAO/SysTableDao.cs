/*
 * Looks up SYSTABLE entries by table name without regard to case, by upper-casing both the column
 * and the argument. GetSysTable expects at most one match, while GetSysTablesStartWith returns
 * every name that has the given prefix. A null or blank argument throws ArgumentNullException.
 */
using System;
using Dapper;
using System.Linq;

using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{    
    public class SysTableDao : ISysTableDao
    {
        /// <summary>
        /// Setting Dapper's global MatchNamesWithUnderscores maps columns such as TABLE_NAME onto
        /// properties without the underscore. The flag is process-wide, so once any SysTableDao is
        /// created it affects every other Dapper mapping as well.
        /// </summary>
        public SysTableDao()
        {
            DefaultTypeMap.MatchNamesWithUnderscores = true;
        }

        public SysTable GetSysTable(string id)
        {            
            if(string.IsNullOrWhiteSpace(id))
            {
                throw new ArgumentNullException("Invalid Parameter id : null");
            }

            // SingleOrDefault throws if two stored names differ only in case.
            return QueryFactory.Get<SysTable>(
                $@"
SELECT *
FROM SYSTABLE
WHERE UPPER(TABLE_NAME) = {QuotedString(id.ToUpper())}
;"
            ).SingleOrDefault();
        }

        public System.Collections.Generic.IEnumerable<SysTable> GetSysTablesStartWith(string tableName)
        {
            if(string.IsNullOrWhiteSpace(tableName))
            {
                throw new ArgumentNullException("Invalid Parameter tableName : null");
            }

            // For example, 'tr' becomes the pattern 'TR%', which matches TR2020 and TRETC2020
            // alike. A % or _ inside tableName also acts as a wildcard.
            return QueryFactory.Get<SysTable>(
              $@"
SELECT *
FROM SYSTABLE
WHERE UPPER(TABLE_NAME) LIKE {QuotedString(tableName.ToUpper() + "%")}
;"
            );
        }
    }
}
