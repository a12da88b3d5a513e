/*
 * Fetches one visit's TR rows from a table named from TR, the patient-class string and the year.
 * It then stamps each row with the year and patient class used for the lookup, because these
 * values are part of the table name rather than selected columns.
 */
using System.Linq;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;

using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Util;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;

using static NorlaDor.Alromex.Checkup2.Common.Util.AlromexUtil;
using static NorlaDor.Alromex.Checkup2.Database.Util.DatabaseUtil;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class TrDao : ITrDao
    {
        /// <summary>
        /// 환자구분에 따른 처방(TR)들을 가져옵니다.
        /// </summary>
        /// <param name="patientClass"></param>
        /// <param name="year"></param>
        /// <param name="visitNumber"></param>
        /// <returns></returns>
        public IEnumerable<Tr> GetTrs(환자구분 patientClass, int year, int visitNumber)
        {
            // visitNumber is an int and goes into the WHERE clause unquoted.
            return QueryFactory.Get<Tr>(
            $@"
SELECT *
FROM TR{GetAlromexPatientClassString(patientClass)}{year}
WHERE WNO = {visitNumber}"
            )
            .Select(t =>
            {
                // The Select is lazy: Year and PatientClass are set only while the sequence is
                // enumerated, and each new enumeration sets them again on whatever objects
                // QueryFactory.Get yields.
                t.Year = year;
                t.PatientClass = patientClass;
                return t;
            });
        }
    }
}
