/*
 * Reads HOSINFO rows, either the one whose YOYANGNUM equals the given ID or the whole table,
 * building literal SQL for QueryFactory.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class HosInfoDao : IHosInfoDao
    {
        public HosInfo Get(string hospitalID)
        {
            string query = @"
SELECT *
FROM HOSINFO
WHERE YOYANGNUM = " + DatabaseUtil.QuotedString(hospitalID) + @"
;";
            // SingleOrDefault throws on more than one match and returns null on none.
            return QueryFactory.Get<HosInfo>(query).SingleOrDefault();
        }
        public IEnumerable<HosInfo> GetAll()
        {
            const string query = @"SELECT * FROM HOSINFO;";
            return QueryFactory.Get<HosInfo>(query);
        }
    }
}
