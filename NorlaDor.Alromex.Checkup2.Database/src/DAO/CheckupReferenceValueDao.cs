/*
 * Maintains CheckupReferenceValue rows. Each row holds a ReferenceJson payload for one reference
 * category, valid from its StartDate, plus a note and the user who last changed it. The reads skip
 * rows whose IsDeleted is set, and Delete only sets that flag, so old values stay in the table but
 * drop out of both reads. Update can clear the flag again.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupReferenceValueDao : ICheckupReferenceValueDao
    {
        /// <summary>
        /// Returns live rows of every category in whatever order the database yields them.
        /// </summary>
        public IEnumerable<CheckupReferenceValue> GetAll() =>
            QueryFactory.Get<CheckupReferenceValue>($@"
SELECT *
FROM
    CheckupReferenceValue
WHERE
    IsDeleted = 0
");

        /// <summary>
        /// Orders the newest StartDate first, so the first row is the value that starts latest for
        /// the category.
        /// </summary>
        public IEnumerable<CheckupReferenceValue> GetAllByCategory(int referenceCategoryID) =>
            QueryFactory.Get<CheckupReferenceValue>($@"
SELECT *
FROM
    CheckupReferenceValue
WHERE
    ReferenceCategoryID = {referenceCategoryID} AND IsDeleted = 0
ORDER BY 
    StartDate DESC
");

        /// <summary>
        /// Inserts a live row. IsDeleted and ModifiedDateTime are not supplied here, and StartDate
        /// is passed with the false flag.
        /// </summary>
        public int Insert(CheckupReferenceValue checkupReferenceValue)
        {
            return QueryFactory.Execute($@"
INSERT INTO CheckupReferenceValue (
    ReferenceCategoryID,
    ReferenceJson,
    StartDate,
    Note,
    ModifiedUserID
)
VALUES (
    {checkupReferenceValue.ReferenceCategoryID},
    {DatabaseUtil.QuotedString(checkupReferenceValue.ReferenceJson)},
    {DatabaseUtil.QuotedString(checkupReferenceValue.StartDate, false)},
    {DatabaseUtil.QuotedString(checkupReferenceValue.Note)},
    {DatabaseUtil.QuotedString(checkupReferenceValue.ModifiedUserID)}
);");
        }

        /// <summary>
        /// Overwrites every editable column of the row with the entity's ID, IsDeleted included, so
        /// this can undelete a row. ModifiedDateTime comes from GETDATE().
        /// </summary>
        public int Update(CheckupReferenceValue checkupReferenceValue)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupReferenceValue
SET
    ReferenceCategoryID = {checkupReferenceValue.ReferenceCategoryID},
    ReferenceJson = {DatabaseUtil.QuotedString(checkupReferenceValue.ReferenceJson)},
    StartDate = {DatabaseUtil.QuotedString(checkupReferenceValue.StartDate, false)},
    Note = {DatabaseUtil.QuotedString(checkupReferenceValue.Note)},
    IsDeleted = {(checkupReferenceValue.IsDeleted ? 1 : 0)},
    ModifiedUserID = {DatabaseUtil.QuotedString(checkupReferenceValue.ModifiedUserID)},
    ModifiedDateTime = GETDATE()
WHERE ID = {checkupReferenceValue.ID}
;");
        }

        /// <summary>
        /// Soft delete that only sets IsDeleted. Unlike Update, it leaves ModifiedUserID and
        /// ModifiedDateTime as they were, so the row keeps its last editor.
        /// </summary>
        public int Delete(int id)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupReferenceValue
SET
    IsDeleted = 1
WHERE ID = {id}
;");
        }
    }
}
