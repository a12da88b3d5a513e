/*
 * Reads PC records from the PCINFO table through QueryFactory. It can fetch one record by PCID,
 * all records synchronously or asynchronously, or every record that shares an IP address. Each
 * method builds its SQL text directly, places string arguments into it through QuotedString, and
 * keeps no state between calls.
 */
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.Model;

using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class PcInfoDao : IPcInfoDao
    {
        /// <summary>
        /// PCID를 바탕으로 PC 정보를 가져옵니다. 
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public PcInfo GetPcInfo(string id)
        {
            // FirstOrDefault gives null when no row has this PCID. If several rows match, the
            // first one returned is used, and the query sets no ordering.
            return QueryFactory.Get<PcInfo>(
            $@"
SELECT *
FROM PCINFO
WHERE PCID = {QuotedString(id)}
;"
            )
            .FirstOrDefault();
        }

        public System.Collections.Generic.IEnumerable<PcInfo> GetAll()
        {
            return QueryFactory.Get<PcInfo>("SELECT * FROM PCINFO");
        }

        public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<PcInfo>> GetAllAsync()
        {
            return await QueryFactory.GetAsync<PcInfo>("SELECT * FROM PCINFO");
        }

        public System.Collections.Generic.IEnumerable<PcInfo> GetPcInfosByIpAddress(string ipAddress)
        {
            // Several PCs can share one address, so every matching row is returned rather than
            // only the first.
            return QueryFactory.Get<PcInfo>(
            $@"
SELECT *
FROM PCINFO
WHERE IPADDR = {QuotedString(ipAddress)}
;"
            );
        }
    }
}
