/*
 * Stores claim file records in CheckupClaim and reads them back, alone or joined with the bills
 * linked to them through CheckupClaimRelation. File paths are escaped in two ways: Insert doubles
 * every backslash, while Update collapses longer runs of backslashes to two. Lookups by path use
 * the path as given, so callers must pass it in the form that was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupClaimDao : ICheckupClaimDao
    {
        /// <summary>
        /// One row per claim: the subquery groups relation rows by claim, counting them and keeping
        /// the highest bill ID, and bill details come from that bill only; claim 7 linked to bills
        /// 3, 5 and 9 yields CheckupBillCount 3 with bill 9's columns, and a claim with no relation
        /// rows is dropped by the inner join; end is first moved by EndDateTimeOfDay.
        /// </summary>
        public IEnumerable<CheckupClaimBill> GetCheckupClaimWithCheckupBill(DateTime begin, DateTime end)
        {
            return QueryFactory.Get<CheckupClaimBill>($@"
SELECT t1.ID
, t1.ClaimDate
, t1.FilePath
, t1.FileName
, t1.IsClaimCompleted
, t1.ModifiedUserID
, t1.ModifiedDateTime
, t2.CheckupBillCount
, t3.YEAR
, t3.PatientNumber
, t3.VisitNumber
, t3.CheckupContentTypeCodeID
, t3.SamFileDataTypeCodeID
, t3.SamFileDataDetailTypeCodeID
, t3.CheckupBillTypeCodeID
, t3.Cost
FROM CheckupClaim AS t1
INNER JOIN (
	SELECT CheckupClaimID, MAX(CheckupBillID) AS CheckupBillID
	, COUNT(CheckupClaimID) AS CheckupBillCount
	FROM CheckupClaimRelation
	GROUP BY CheckupClaimID
) AS t2
ON t1.ID = t2.CheckupClaimID
INNER JOIN CheckupBill AS t3
ON t3.ID = t2.CheckupBillID
WHERE t1.ClaimDate BETWEEN {begin.QuotedString(dateOnly: false)} AND {DateTimeHelper.EndDateTimeOfDay(end).QuotedString(dateOnly: true)}
;");
        }

        /// <summary>
        /// SingleOrDefault returns null for no row and throws if more than one row matches.
        /// </summary>
        public CheckupClaim Get(int id)
        {
            return QueryFactory.Get<CheckupClaim>($@"SELECT * FROM CheckupClaim WHERE ID = {id}").SingleOrDefault();
        }

        /// <summary>
        /// Also SingleOrDefault, so two claims with the same path and file name make this throw.
        /// </summary>
        public CheckupClaim Get(string filePath, string fileName)
        {
            return QueryFactory.Get<CheckupClaim>($@"
SELECT *
FROM CheckupClaim
WHERE FilePath = {filePath.QuotedString()}
AND FileName = {fileName.QuotedString()}
;").SingleOrDefault();
        }

        /// <summary>
        /// Each backslash in FilePath is doubled before quoting, so a path with one backslash is
        /// written with two.
        /// </summary>
        public int Insert(CheckupClaim entity)
        {
            return QueryFactory.Execute($@"
INSERT INTO CheckupClaim (
    ClaimDate,
    FilePath,
    FileName,
    IsClaimCompleted,
    ModifiedUserID,
    ModifiedDateTime
)
VALUES (
    {entity.ClaimDate.QuotedString(dateOnly: true)},
    {entity.FilePath.Replace("\\", "\\\\").QuotedString()},
    {entity.FileName.QuotedString()},
    {entity.IsClaimCompleted},
    {entity.ModifiedUserID.QuotedString()},
    {entity.ModifiedDateTime.QuotedString(dateOnly: true)}
);");
        }

        /// <summary>
        /// The regex turns any run of two or more backslashes into exactly two and leaves single
        /// ones alone; ModifiedDateTime is always set to DateTime.Now, ignoring the entity's value.
        /// </summary>
        public void Update(CheckupClaim entity)
        {
            QueryFactory.Execute($@"
UPDATE CheckupClaim
SET
    ClaimDate = {entity.ClaimDate.QuotedString(dateOnly: true)},
    FilePath = {(System.Text.RegularExpressions.Regex.Replace(entity.FilePath, @"\\{2,}", @"\\")).QuotedString()},
    FileName = {entity.FileName.QuotedString()},
    IsClaimCompleted = {entity.IsClaimCompleted},
    ModifiedUserID = {entity.ModifiedUserID.QuotedString()},
    ModifiedDateTime = {DateTime.Now.QuotedString(dateOnly: true)}
WHERE ID = {entity.ID};");
        }

        /// <summary>
        /// Removes only the claim row; relation rows that point at this claim are not deleted here.
        /// </summary>
        public void Delete(int checkupClaimId)
        {
            QueryFactory.Execute($"DELETE FROM CheckupClaim WHERE ID = {checkupClaimId};");
        }
    }
}
