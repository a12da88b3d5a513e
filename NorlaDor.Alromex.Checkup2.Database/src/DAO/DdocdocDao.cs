/*
 * Reads and updates DdocdocCheckup rows, and reads single values from DDOCDOCRSV and
 * DDOCDOCRSVTOKEN. Each method builds literal SQL, passes it to QueryFactory, and takes either the
 * only matching row or the first one.
 */
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    /// <summary>
    /// DDOCDOC 테이블에 대한 Dao입니다.
    /// </summary>
    public class DdocdocDao : IDdocdocDao
    {
        /// <summary>
        /// 접수ID에 해당하는 Ddocdoc테이블 데이터를 가져옵니다.
        /// </summary>
        /// <param name="receptionId">접수ID</param>
        /// <returns>DdocdocCheckup 데이터</returns>
        public DdocdocCheckup Get(string receptionId)
        {
            string query = @"
SELECT * FROM 
    DdocdocCheckup
WHERE
    ReceptionId = " + DatabaseUtil.QuotedString(receptionId) + "\r\n";

            // SingleOrDefault throws if more than one row has this ReceptionId and returns null if
            // none does.
            return QueryFactory.Get<DdocdocCheckup>(query).SingleOrDefault();
        }

        /// <summary>
        /// 검진 결과를 보냈음을 DdocdocCheckup 테이블 데이터에 업데이트합니다.
        /// </summary>
        /// <param name="ddocdocCheckup">DDocDocCheckup 데이터</param>
        public void UpdateDdocdocCheckup(DdocdocCheckup ddocdocCheckup)
        {
            // The bool is written as 1 or 0. Only IsResultSent and SentResultAt change, and only
            // for the row with this Id.
            string query =
                $@"
UPDATE DdocdocCheckup
SET
    IsResultSent = {(ddocdocCheckup.IsResultSent ? 1 : 0)},
    SentResultAt = {DatabaseUtil.QuotedString(ddocdocCheckup.SentResultAt, true)}
WHERE
    Id = {ddocdocCheckup.Id}
";
            QueryFactory.Execute(query, "ID");
        }

        public string GetReceptionId(int encounterYear, int visitNumber)
        {
            const string query =
                @"
SELECT RKEY
FROM DDOCDOCRSV
WHERE
    JSYEAR = {0}
AND
    WNO = {1}
";
            // The two ints fill the {0} and {1} placeholders in order. SingleOrDefault throws if
            // several rows match and returns null if none does.
            return QueryFactory.Get<string>(string.Format(query, encounterYear, visitNumber)).SingleOrDefault();
        }

        public string GetAccessToken()
        {
            const string query = @"SELECT TOKEN FROM DDOCDOCRSVTOKEN ORDER BY WRITETIME DESC";
            // Rows are sorted newest WRITETIME first, so FirstOrDefault yields the latest token,
            // or null when the table is empty.
            return QueryFactory.Get<string>(query).FirstOrDefault();
        }
    }
}
