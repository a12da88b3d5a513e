/*
 * Reads the VITAL table through QueryFactory: either every row, or only the rows whose CNO equals
 * a patient number and whose INDATE equals a given date.
 */
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;
using System.Collections.Generic;
using System;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class VitalDao : IVitalDao
    {
        public IEnumerable<Vital> GetAll()
        {
            return QueryFactory.Get<Vital>(@"SELECT * FROM VITAL");
        }

        public IEnumerable<Vital> GetVitals(string patientNumber, DateTime date)
        {
            // Both values are formatted by DatabaseUtil.QuotedString and compared with plain
            // equality, so only rows exactly matching the patient number and that date come back.
            return QueryFactory.Get<Vital>($@"
SELECT *
FROM VITAL
WHERE CNO = {DatabaseUtil.QuotedString(patientNumber)}
AND INDATE = {DatabaseUtil.QuotedString(date, false)}
;");
        }
    }
}
