/*
 * Declares system-table metadata lookup by exact table name or by name prefix.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ISysTableDao
    {
        SysTable GetSysTable(string tableName);
        IEnumerable<SysTable> GetSysTablesStartWith(string tableName);
    }
}
