/*
 * Reads the VTG table through QueryFactory, either every row or the rows whose CNO equals a
 * patient number and whose INDATE equals a given date, in the same shape as VitalDao.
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
    public class VtgDao : IVtgDao
    {
        public IEnumerable<Vtg> GetAll()
        {
            return QueryFactory.Get<Vtg>(@"SELECT * FROM VTG");
        }

        public IEnumerable<Vtg> GetVtgs(string patientNumber, DateTime date)
        {
            // Both filter values are inlined through DatabaseUtil.QuotedString, and the trailing
            // semicolon ends the single statement.
            return QueryFactory.Get<Vtg>($@"
SELECT *
FROM VTG
WHERE CNO = {DatabaseUtil.QuotedString(patientNumber)}
AND INDATE = {DatabaseUtil.QuotedString(date, false)}
;");
        }
    }
}
