/*
 * Returns the INTENDOSCOPY rows for one CNO and WNO pair. The string key goes through
 * QuotedString, while the int is written into the SQL as a bare number.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class IntEndoscopyDao : IIntEndoscopyDao
    {
        public IEnumerable<IntEndoscopy> GetIntEndoscopyList(string patientNumber, int visitNumber)
        {
            string query = $@"
SELECT *
FROM INTENDOSCOPY
WHERE CNO = {DatabaseUtil.QuotedString(patientNumber)}
AND WNO = {visitNumber}
;";
            return QueryFactory.Get<IntEndoscopy>(query);
        }
    }
}
