/*
 * Reads and writes CheckupAdviceLibrary rows by building SQL text and handing it to QueryFactory,
 * which runs it and maps the rows onto CheckupAdviceLibrary. The reads join CheckupAdviceCategory
 * so that each entry carries a FullCategoryName: a CategoryName of A and a Name of B give "A > B".
 * String values go through DatabaseUtil.QuotedString. Numbers are written straight into the text,
 * and booleans are written as 1 or 0. Delete and Restore only flip IsDeleted, so a removed entry
 * stays in the table and can be brought back.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupAdviceLibraryDao : ICheckupAdviceLibraryDao
    {
        /// <summary>
        /// Returns the first matching row or null. Because of the inner join, an entry whose
        /// CheckupAdviceCategoryID has no category row is not found. Entries flagged IsDeleted are
        /// still returned, since nothing filters on that column.
        /// </summary>
        public CheckupAdviceLibrary Get(string id)
            => QueryFactory.Get<CheckupAdviceLibrary>(@"
SELECT 
    CAC.CategoryName || ' > ' || CAC.Name AS FullCategoryName, CAL.*
FROM
    CheckupAdviceLibrary AS CAL
INNER JOIN
    CheckupAdviceCategory AS CAC
ON
    CAL.CheckupAdviceCategoryID = CAC.ID
WHERE
    CAL.ID = " + DatabaseUtil.QuotedString(id) + @"
;").FirstOrDefault();

        /// <summary>
        /// Lists entries together with their category path, including soft-deleted ones, and drops
        /// any entry that has no matching category row.
        /// </summary>
        public IEnumerable<CheckupAdviceLibrary> GetAll() =>
            QueryFactory.Get<CheckupAdviceLibrary>(@"
SELECT 
    CAC.CategoryName || ' > ' || CAC.Name AS FullCategoryName, CAL.*
FROM
    CheckupAdviceLibrary AS CAL
INNER JOIN
    CheckupAdviceCategory AS CAC
ON
    CAL.CheckupAdviceCategoryID = CAC.ID
;");

        /// <summary>
        /// Loads every row that has this shortcut and reports whether there was at least one.
        /// Deleted rows count too, because IsDeleted is not checked.
        /// </summary>
        public bool IsShortcutExist(string shortcut) => 
            QueryFactory.Get<CheckupAdviceLibrary>(@"
SELECT *
FROM 
    CheckupAdviceLibrary
WHERE
    Shortcut = " + DatabaseUtil.QuotedString(shortcut) + @"
;").ToList().Count > 0;

        /// <summary>
        /// ID, IsDeleted and ModifiedDateTime are not supplied here. The method returns whatever
        /// QueryFactory.Execute returns for the statement.
        /// </summary>
        public int Insert(CheckupAdviceLibrary checkupAdviceLibrary)
        {
            return QueryFactory.Execute($@"
INSERT INTO CheckupAdviceLibrary (
    CheckupAdviceCategoryID,
    LibraryTypeCodeID,
    Shortcut,
    IsFavorite,
    Summary,
    Advice,
    ModifiedUserID
)
VALUES (
    {DatabaseUtil.QuotedString(checkupAdviceLibrary.CheckupAdviceCategoryID)},
    {(checkupAdviceLibrary.LibraryTypeCodeID)},
    {DatabaseUtil.QuotedString(checkupAdviceLibrary.Shortcut)},
    {(checkupAdviceLibrary.IsFavorite ? 1 : 0)},
    {DatabaseUtil.QuotedString(checkupAdviceLibrary.Summary)},
    {DatabaseUtil.QuotedString(checkupAdviceLibrary.Advice)},
    {DatabaseUtil.QuotedString(checkupAdviceLibrary.ModifiedUserID)}
);");
        }

        /// <summary>
        /// Overwrites every editable column of the row with the entity's ID, IsDeleted included, so
        /// saving an entity whose IsDeleted is false also restores it. ModifiedDateTime comes from
        /// GETDATE() and not from the entity.
        /// </summary>
        public int Update(CheckupAdviceLibrary checkupAdviceLibrary)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupAdviceLibrary
SET
    CheckupAdviceCategoryID = {DatabaseUtil.QuotedString(checkupAdviceLibrary.CheckupAdviceCategoryID)},
    LibraryTypeCodeID = {(checkupAdviceLibrary.LibraryTypeCodeID)},
    Shortcut = {DatabaseUtil.QuotedString(checkupAdviceLibrary.Shortcut)},
    IsFavorite = {(checkupAdviceLibrary.IsFavorite ? 1 : 0)},
    IsDeleted = {(checkupAdviceLibrary.IsDeleted ? 1 : 0)},
    Summary = {DatabaseUtil.QuotedString(checkupAdviceLibrary.Summary)},
    Advice = {DatabaseUtil.QuotedString(checkupAdviceLibrary.Advice)},
    ModifiedUserID = {DatabaseUtil.QuotedString(checkupAdviceLibrary.ModifiedUserID)},
    ModifiedDateTime = GETDATE()
WHERE
    ID = {checkupAdviceLibrary.ID}
;");
        }

        /// <summary>
        /// Soft delete: sets IsDeleted to 1 and records who made the change and the database time.
        /// The row remains, and Restore reverses this.
        /// </summary>
        public int Delete(int checkupAdviceLibraryId, string modifiedUserId)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupAdviceLibrary
SET
    IsDeleted = 1,
    ModifiedUserID = {DatabaseUtil.QuotedString(modifiedUserId)},
    ModifiedDateTime = GETDATE()
WHERE
    ID = {checkupAdviceLibraryId}
;");
        }

        /// <summary>
        /// Clears IsDeleted on the row with the given ID, undoing Delete, and stamps the user and
        /// the database time.
        /// </summary>
        public int Restore(int checkupAdviceLibraryId, string modifiedUserId)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupAdviceLibrary
SET
    IsDeleted = 0,
    ModifiedUserID = {DatabaseUtil.QuotedString(modifiedUserId)},
    ModifiedDateTime = GETDATE()
WHERE
    ID = {checkupAdviceLibraryId}
;");
        }
    }
}
