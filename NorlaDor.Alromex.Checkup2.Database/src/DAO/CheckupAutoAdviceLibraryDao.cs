/*
 * Reads CheckupAutoAdviceLibrary rows through QueryFactory in four ways: by ID, all rows, by
 * category, or by a text search. The only write is Update, which changes a row's Advice, its IsUse
 * flag and its modification stamp. There is no insert or delete here, so rows are only edited.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupAutoAdviceLibraryDao : ICheckupAutoAdviceLibraryDao
    {
        public CheckupAutoAdviceLibrary Get(string id)
            => QueryFactory.Get<CheckupAutoAdviceLibrary>(@"
SELECT *
FROM
    CheckupAutoAdviceLibrary
WHERE
    ID = " + DatabaseUtil.QuotedString(id) + @"
").FirstOrDefault();

        public IEnumerable<CheckupAutoAdviceLibrary> GetAll() =>
            QueryFactory.Get<CheckupAutoAdviceLibrary>(@"
SELECT *
FROM
    CheckupAutoAdviceLibrary
");

        public IEnumerable<CheckupAutoAdviceLibrary> GetAllByCategory(int categoryID) =>
            QueryFactory.Get<CheckupAutoAdviceLibrary>($@"
SELECT *
FROM
    CheckupAutoAdviceLibrary
WHERE
    CategoryID = {categoryID}
");

        /// <summary>
        /// Matches rows whose Summary or Advice contains the word anywhere.
        /// </summary>
        public IEnumerable<CheckupAutoAdviceLibrary> GetSearched(string searchWord)
        {
            // Single quotes are doubled so that a word such as it's stays inside the quoted LIKE
            // pattern. A null word concatenates as nothing, which leaves '%%' and matches any
            // non-null text.
            var escapedWord = searchWord?.Replace("'", "''");
            return QueryFactory.Get<CheckupAutoAdviceLibrary>(@"
SELECT *
FROM
    CheckupAutoAdviceLibrary
WHERE
    Summary LIKE '%" + escapedWord + @"%' or Advice LIKE '%" + escapedWord + @"%'
");
        }

        /// <summary>
        /// The ID goes through QuotedString, the same way Get takes a string ID. Only Advice, IsUse
        /// and the modification fields change.
        /// </summary>
        public int Update(CheckupAutoAdviceLibrary checkupAutoAdviceLibrary)
        {
            return QueryFactory.Execute($@"
UPDATE CheckupAutoAdviceLibrary
SET
    Advice = {DatabaseUtil.QuotedString(checkupAutoAdviceLibrary.Advice)},
    IsUse = {(checkupAutoAdviceLibrary.IsUse ? 1 : 0)},
    ModifiedUserID = {DatabaseUtil.QuotedString(checkupAutoAdviceLibrary.ModifiedUserID)},
    ModifiedDateTime = GETDATE()
WHERE
    ID = {DatabaseUtil.QuotedString(checkupAutoAdviceLibrary.ID)}
");
        }
    }
}
