/*
 * Reads PATIENT rows by CNO, by PREGI, by a list of CNOs or by a search word, and updates TEL for
 * one CNO. Every SELECT lists the PATIENT column aliased as NAME ahead of *, so each row also
 * carries that column's value under the name NAME. All SQL is built as text with QuotedString
 * values and run through QueryFactory.
 */
using Dapper;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    /// <summary>
    /// PATIENT 테이블에 대한 Dao
    /// </summary>
    public class PatientDao : IPatientDao
    {
        /// <summary>
        /// Cno에 해당하는 환자 데이터를 가져옵니다.
        /// </summary>
        /// <param name="patientNumber">환자번호</param>
        /// <returns>첫번째 가져온 환자, 없으면 null</returns>
        public Patient GetPatient(string patientNumber)
        {
            string query = "SELECT PATIENT AS NAME, * FROM PATIENT WHERE CNO = " + DatabaseUtil.QuotedString(patientNumber);
            // There is no row limit, so SingleOrDefault throws if two rows share the CNO; it
            // returns null if none does.
            return QueryFactory.Get<Patient>(query).SingleOrDefault();
        }

        /// <summary>
        /// 인자의 pregi에 해당하는 환자 데이터를 가져옵니다.
        /// </summary>
        /// <param name="pregi">주민등록번호</param>
        /// <returns>첫번째 가져온 환자, 없으면 null</returns>
        public Patient GetPatientByPregi(string pregi)
        {
            // Non-PostgreSQL providers get TOP 1 and PostgreSQL gets LIMIT 1. At most one row
            // comes back, so SingleOrDefault returns one of several PREGI matches instead of
            // throwing.
            var query = $"SELECT {(ConnectionStringFactory.UsingPostgreSql ? string.Empty : "TOP 1")} PATIENT AS NAME, * FROM PATIENT WHERE PREGI = " + DatabaseUtil.QuotedString(pregi) + $" {(ConnectionStringFactory.UsingPostgreSql ? "LIMIT 1" : string.Empty)} ";
            return QueryFactory.Get<Patient>(query).SingleOrDefault();
        }

        public IEnumerable<Patient> GetPatients(string[] cnoList)
        {
            // An empty array returns an empty list without running a query, because an empty IN
            // list would not be valid SQL.
            if (cnoList.Length == 0)
            {
                return new List<Patient>();
            }

            string query = $@"
SELECT PATIENT AS NAME, * 
FROM PATIENT
WHERE CNO IN ({string.Join(",", cnoList.Select(DatabaseUtil.QuotedString))})
;
";

            return QueryFactory.Get<Patient>(query);
        }

        /// <summary>
        /// Cno에 해당하는 환자 데이터를 가져옵니다.
        /// </summary>
        /// <param name="patientNumber">환자번호</param>
        /// <returns>첫번째 가져온 환자, 없으면 null</returns>
        public async Task<Patient> GetPatientAsync(string patientNumber)
        {
            string query = "SELECT PATIENT AS NAME, * FROM PATIENT WHERE CNO = " + DatabaseUtil.QuotedString(patientNumber);
            
            return (await QueryFactory.GetAsync<Patient>(query)).SingleOrDefault();
        }

        public async Task<IEnumerable<Patient>> GetSearchedPatientsAsync(string searchWord)
        {
            // The word is wrapped in % on both sides for a substring match on PATIENT, and is also
            // compared exactly with CNO. For "lee", this matches any PATIENT containing "lee" or a
            // CNO equal to "lee". An empty word gives '%%', which matches every row whose PATIENT
            // is not null.
            var query = @"
SELECT PATIENT AS NAME, * FROM
    PATIENT
WHERE
    PATIENT like " + DatabaseUtil.QuotedString("%" + searchWord + "%") + @" or CNO = " + DatabaseUtil.QuotedString(searchWord) + @"
";
            return await QueryFactory.GetAsync<Patient>(query);
        }

        public int UpdateTel(Patient entity)
        {
            // Only TEL changes, for every row whose CNO equals the entity's Cno.
            string query = $@"
UPDATE PATIENT
SET
    TEL = {DatabaseUtil.QuotedString(entity.Tel)}
WHERE
    CNO = {DatabaseUtil.QuotedString(entity.Cno)};
";

            return QueryFactory.Execute(query);
        }
    }
}
