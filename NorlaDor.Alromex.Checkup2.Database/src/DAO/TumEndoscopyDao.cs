/*
 * Returns the TUMENDOSCOPY rows that match both a patient number and a visit number. The int
 * patient number still goes through QuotedString, while the visit number is inlined as a bare
 * integer.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class TumEndoscopyDao : ITumEndoscopyDao
    {
        public IEnumerable<TumEndoscopy> GetTumEndoscopyList(int patientNumber, int visitNumber)
        {
            return QueryFactory.Get<TumEndoscopy>(
            $@"
SELECT *
FROM TUMENDOSCOPY
WHERE CNO = {QuotedString(patientNumber)}
AND WNO = {visitNumber}
;"
            );
        }
    }
}
