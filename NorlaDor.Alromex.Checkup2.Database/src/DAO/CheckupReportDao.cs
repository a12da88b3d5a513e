/*
 * Keeps generated report HTML in CheckupReport, looked up by checkup ID and report type. Get casts
 * the CheckupReportType enum to its integer value for the query. Insert writes a new row with the
 * checkup's identifying fields. Update replaces only HtmlData for the matching checkup and type,
 * and stamps UpdateDate with the application's local time.
 */
using System.Linq;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupReportDao : ICheckupReportDao
    {
        /// <summary>
        /// Returns the first row for the checkup and type pair, or null when there is none.
        /// </summary>
        public CheckupReport Get(int checkupId, CheckupReportType checkupReportType)
            => QueryFactory.Get<CheckupReport>($@"
SELECT * FROM CheckupReport
WHERE CheckupID = {checkupId} AND ReportType = {(int)checkupReportType}
").FirstOrDefault();

        /// <summary>
        /// UpdateDate is not set here; Update fills it on later changes. The result of Execute is
        /// discarded.
        /// </summary>
        public void Insert(CheckupReport checkupReport)
        {
            QueryFactory.Execute($@"
INSERT INTO CheckupReport (
    CheckupID,
    Cno,
    Year,
    Wno,
    CheckupDate,
    ReportType,
    HtmlData
)
VALUES (
    {checkupReport.CheckupID},
    {DatabaseUtil.QuotedString(checkupReport.Cno)},
    {checkupReport.Year},
    {checkupReport.Wno},
    {DatabaseUtil.QuotedString(checkupReport.CheckupDate, false)},
    {checkupReport.ReportType},
    {DatabaseUtil.QuotedString(checkupReport.HtmlData)}
);");
        }

        /// <summary>
        /// Only HtmlData and UpdateDate change. Cno, Year, Wno and CheckupDate keep the values they
        /// were inserted with, and the method returns Execute's result.
        /// </summary>
        public int Update(CheckupReport checkupReport) =>
            QueryFactory.Execute($@"
UPDATE CheckupReport
SET
    UpdateDate = {DatabaseUtil.QuotedString(System.DateTime.Now, true)},
    HtmlData = {DatabaseUtil.QuotedString(checkupReport.HtmlData)}
WHERE
    CheckupID = {checkupReport.CheckupID} AND ReportType = {checkupReport.ReportType}
");
    }
}
