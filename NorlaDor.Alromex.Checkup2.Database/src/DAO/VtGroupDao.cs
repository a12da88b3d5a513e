/*
 * Reads the VTGROUP table, all of it or one group by GNO, and the newest VITALNAME row ordered by
 * SDATE, picking the row-limit syntax that suits the active database.
 */
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;
using System.Collections.Generic;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class VtGroupDao : IVtGroupDao
    {
        public IEnumerable<VtGroup> GetAll()
        {
            return QueryFactory.Get<VtGroup>(@"SELECT * FROM VTGROUP");
        }

        /// <summary>
        /// 활력정보 그룹 조회
        /// </summary>
        public VtGroup GetVtGroup(int groupId)
        {
            // groupId is an int, so it is inlined without quoting.
            var query = $"SELECT * FROM VTGROUP WHERE GNO = {groupId};";
            var result = QueryFactory.Get<VtGroup>(query);
            // SingleOrDefault gives the default when no group has this GNO and throws when more
            // than one does.
            return result.SingleOrDefault();
        }

        /// <summary>
        /// 활력측정값 명칭 정보 조회
        /// </summary>
        public VitalName GetVitalName()
        {
            // SQL Server limits the result with TOP 1, but PostgreSQL has no TOP, so the branch
            // below replaces the query with one that uses LIMIT 1.
            string query = @"SELECT TOP 1 * FROM VITALNAME ORDER BY SDATE DESC";

            if (ConnectionStringFactory.UsingPostgreSql)
            {
                query = @"SELECT * FROM VITALNAME ORDER BY SDATE DESC LIMIT 1";
            }

            var result = QueryFactory.Get<VitalName>(query);
            // The query returns at most one row, so this gives the newest row, or the default when
            // the table is empty.
            return result.SingleOrDefault();
        }
    }
}
