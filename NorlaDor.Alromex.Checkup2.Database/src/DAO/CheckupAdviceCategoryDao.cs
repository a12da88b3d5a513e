/*
 * Reads and writes rows of the CheckupAdviceCategory table through QueryFactory, building each SQL
 * statement as text with values passed through QuotedString. Both readers add a computed
 * FullCategoryName column. Update and Delete share one guard: they never touch rows whose
 * ModifiedUserID equals the fixed literal in their WHERE clause, so those rows can only be added
 * here, never changed or removed.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupAdviceCategoryDao : ICheckupAdviceCategoryDao
    {
        /// <summary>
        /// Returns the first matching row, or null when no row has this ID; FullCategoryName joins
        /// the two name columns, so CategoryName "Blood" and Name "Sugar" give "Blood &gt; Sugar".
        /// </summary>
        public CheckupAdviceCategory Get(string id)
        {
            return QueryFactory.Get<CheckupAdviceCategory>($@"
SELECT CategoryName || ' > ' || Name AS FullCategoryName, * FROM
    CheckupAdviceCategory
WHERE
    ID = {id.QuotedString()}
;").FirstOrDefault();
        }

        /// <summary>
        /// ALL SEARCH
        /// </summary>
        /// <returns></returns>
        public IEnumerable<CheckupAdviceCategory> GetAll()
        {
            // Loads every category with the same computed FullCategoryName, in no set order.
            return QueryFactory.Get<CheckupAdviceCategory>($@"
SELECT CategoryName || ' > ' || Name AS FullCategoryName, * FROM CheckupAdviceCategory;");
        }

        /// <summary>
        /// The caller supplies ID itself, and ModifiedDateTime is not written here; the returned
        /// int is whatever QueryFactory.Execute reports.
        /// </summary>
        public int Insert(CheckupAdviceCategory checkupAdviceCategory)
        {
            return QueryFactory.Execute($@"
INSERT INTO CheckupAdviceCategory (
    ID,
    GroupID,
    Depth,
    CategoryName,
    Name,
    ModifiedUserID
)
VALUES (
    {checkupAdviceCategory.ID.QuotedString()},
    {checkupAdviceCategory.GroupID.QuotedString()},
    {checkupAdviceCategory.Depth},
    {checkupAdviceCategory.CategoryName.QuotedString()},
    {checkupAdviceCategory.Name.QuotedString()},
    {checkupAdviceCategory.ModifiedUserID.QuotedString()}
);");
        }

        /// <summary>
        /// ModifiedDateTime comes from the database clock, not from the entity; when the row is
        /// missing or carries the guarded ModifiedUserID, nothing changes and Execute's result
        /// reflects that.
        /// </summary>
        public int Update(CheckupAdviceCategory checkupAdviceCategory)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupAdviceCategory
SET
    GroupID = {checkupAdviceCategory.GroupID.QuotedString()},
    Depth = {checkupAdviceCategory.Depth},
    CategoryName = {checkupAdviceCategory.CategoryName.QuotedString()},
    Name = {checkupAdviceCategory.Name.QuotedString()},
    ModifiedUserID = {checkupAdviceCategory.ModifiedUserID.QuotedString()},
    ModifiedDateTime = GETDATE()
WHERE
    ID = {checkupAdviceCategory.ID.QuotedString()} AND ModifiedUserID <> 'NorlaDor'
;");
        }

        /// <summary>
        /// Uses the same ModifiedUserID guard as Update, so guarded rows survive a delete request.
        /// </summary>
        public int Delete(CheckupAdviceCategory checkupAdviceCategory)
        {
            return QueryFactory.Execute($@"
DELETE FROM 
    CheckupAdviceCategory 
WHERE 
    ID = {checkupAdviceCategory.ID.QuotedString()} AND ModifiedUserID <> 'NorlaDor'
;");
        }
    }
}
