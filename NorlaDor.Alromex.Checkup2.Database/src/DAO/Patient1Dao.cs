/*
 * Reads PATIENT1 rows by CNO, one at a time (synchronously or asynchronously) or for a list of
 * numbers, and updates TEL2 and EMAIL for one CNO. Queries are assembled as literal SQL with
 * QuotedString values and run through QueryFactory.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class Patient1Dao : IPatient1Dao
    {
        /// <summary>
        /// Patient1 테이블 데이터를 조건에 따라 가져옵니다.
        /// </summary>
        /// <param name="patientNumber">환자번호</param>
        /// <returns>Patient1 데이터</returns>
        public Patient1 GetPatient1(string patientNumber)
        {
            string query = @"
                SELECT *
                FROM PATIENT1
                WHERE CNO = " + DatabaseUtil.QuotedString(patientNumber) + @";
            ";

            // SingleOrDefault throws if the CNO matches more than one row and returns null if none
            // does.
            return QueryFactory.Get<Patient1>(query).SingleOrDefault();
        }

        public IEnumerable<Patient1> GetPatient1s(string[] cnoList)
        {
            // An empty array returns an empty list without running a query, because IN () with no
            // values is not valid SQL. A null array throws here.
            if (cnoList.Length == 0)
            {
                return new List<Patient1>();
            }

            // Each number goes through QuotedString and the results are joined with commas, so
            // three numbers give three comma-separated literals inside IN.
            string query = $@"
SELECT *
FROM PATIENT1
WHERE CNO IN ({string.Join(",", cnoList.Select(DatabaseUtil.QuotedString))})
;
";

            return QueryFactory.Get<Patient1>(query);
        }

        public async Task<Patient1> GetPatient1Async(string patientNumber)
        {
            string query = @"
                SELECT *
                FROM PATIENT1
                WHERE CNO = " + DatabaseUtil.QuotedString(patientNumber) + @";
            ";

            return (await QueryFactory.GetAsync<Patient1>(query)).SingleOrDefault();
        }

        /// <summary>
        /// Only TEL2 and EMAIL change, for every row whose CNO equals the entity's Cno; the result
        /// of Execute is returned unchanged.
        /// </summary>
        public int UpdateTel2AndEmail(Patient1 entity)
        {
            string query = $@"
UPDATE Patient1
SET
    TEL2 = {DatabaseUtil.QuotedString(entity.Tel2)},
    EMAIL = {DatabaseUtil.QuotedString(entity.Email)}
WHERE
    CNO = {DatabaseUtil.QuotedString(entity.Cno)};
";

            return QueryFactory.Execute(query);
        }
    }
}
