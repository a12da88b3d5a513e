/*
 * Stores and fetches CheckupBill rows. Each bill is tied to a year, a patient number, a visit
 * number and a checkup, and carries type codes and a cost. Lookups go by ID, by a set of IDs, by
 * one patient visit, or by patient number, and all of them run through QueryFactory. Patient
 * numbers, user IDs and timestamps go through DatabaseUtil.QuotedString, while numbers are written
 * straight in. Deletion removes the row outright, and ModifiedDateTime is taken from the entity,
 * not from the database clock.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupBillDao : ICheckupBillDao
    {
        /// <summary>
        /// SingleOrDefault returns null when no row has the ID and throws if more than one does.
        /// </summary>
        public CheckupBill Get(int id) =>
            QueryFactory.Get<CheckupBill>($@"
SELECT * FROM CheckupBill
WHERE ID = {id}
;")
            .SingleOrDefault();

        public IEnumerable<CheckupBill> GetCheckupBills(int[] ids)
        {
            // An empty array would produce the clause IN (), so the method returns an empty list
            // without querying.
            if (ids.Length == 0)
                return new List<CheckupBill>();

            // For ids {3, 7} the clause becomes WHERE ID IN (3,7).
            return QueryFactory.Get<CheckupBill>($@"
SELECT * FROM CheckupBill
WHERE ID IN (" + string.Join(",", ids) + @")
;");
        }

        /// <summary>
        /// Returns every bill for one visit, which is identified by year, patient number and visit
        /// number together.
        /// </summary>
        public IEnumerable<CheckupBill> GetCheckupBills(int year, string patientNumber, int visitNumber) =>
            QueryFactory.Get<CheckupBill>($@"
SELECT *
FROM CheckupBill
WHERE Year = {year}
AND PatientNumber = {DatabaseUtil.QuotedString(patientNumber)}
AND VisitNumber = {visitNumber}
;");

        public IEnumerable<CheckupBill> GetCheckupBills(string patientNumber) =>
            QueryFactory.Get<CheckupBill>(@"
SELECT *
FROM CheckupBill
WHERE PatientNumber = " + DatabaseUtil.QuotedString(patientNumber) + @"
;");

        /// <summary>
        /// The ID column is not supplied. ModifiedDateTime is written from the entity as given, so
        /// the caller must set it.
        /// </summary>
        public int Insert(CheckupBill entity)
        {
            return QueryFactory.Execute($@"
INSERT INTO CheckupBill (
    Year,
    CheckupID,
    PatientNumber,
    VisitNumber,
    CheckupContentTypeCodeID,
    SamFileDataTypeCodeID,
    SamFileDataDetailTypeCodeID,
    CheckupBillTypeCodeID,
    Cost,
    ModifiedUserID,
    ModifiedDateTime
)
VALUES (
    {entity.Year},
    {entity.CheckupID},
    {DatabaseUtil.QuotedString(entity.PatientNumber)},
    {entity.VisitNumber},
    {entity.CheckupContentTypeCodeID},
    {entity.SamFileDataTypeCodeID},
    {entity.SamFileDataDetailTypeCodeID},
    {entity.CheckupBillTypeCodeID},
    {entity.Cost},
    {DatabaseUtil.QuotedString(entity.ModifiedUserID)},
    {DatabaseUtil.QuotedString(entity.ModifiedDateTime, true)}
);");
        }
        
        /// <summary>
        /// Rewrites every column of the row with the entity's ID. Unlike Insert, it discards
        /// Execute's result, so the caller cannot tell whether any row matched.
        /// </summary>
        public void Update(CheckupBill entity)
        {
            QueryFactory.Execute($@"
UPDATE CheckupBill
SET
    Year = {entity.Year},
    CheckupId = {entity.CheckupID},
    PatientNumber = {DatabaseUtil.QuotedString(entity.PatientNumber)},
    VisitNumber = {entity.VisitNumber},
    CheckupContentTypeCodeID = {entity.CheckupContentTypeCodeID},
    SamFileDataTypeCodeID = {entity.SamFileDataTypeCodeID},
    SamFileDataDetailTypeCodeID = {entity.SamFileDataDetailTypeCodeID},
    CheckupBillTypeCodeID = {entity.CheckupBillTypeCodeID},
    Cost = {entity.Cost},
    ModifiedUserID = {DatabaseUtil.QuotedString(entity.ModifiedUserID)},
    ModifiedDateTime = {DatabaseUtil.QuotedString(entity.ModifiedDateTime, true)}
WHERE ID = {entity.ID}
;");
        }
        
        /// <summary>
        /// Only the entity's ID is used. Its other fields need not match the stored row.
        /// </summary>
        public void Delete(CheckupBill entity)
        {
            Delete(entity.ID);
        }

        /// <summary>
        /// Hard delete: the row is removed, not flagged.
        /// </summary>
        public void Delete(int id)
        {
            QueryFactory.Execute($"DELETE FROM CheckupBill WHERE ID = {id}");
        }
    }
}
