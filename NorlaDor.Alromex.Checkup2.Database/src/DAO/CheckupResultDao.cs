/*
 * Reads and writes CheckupResult rows, each tied to a checkup by CheckupID and to a category by
 * CategoryDetailCodeID, through SQL built as text. Reads cover all results of one checkup (sync
 * and async), of several checkups at once, or a single category result. Insert, Update and Delete
 * act on one row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupResultDao : ICheckupResultDao
    {
        /// <summary>
        /// Returns every result row for the checkup, or an empty sequence when it has none.
        /// </summary>
        public IEnumerable<CheckupResult> GetAll(int checkupId)
        {
            return QueryFactory.Get<CheckupResult>($@"SELECT * FROM CheckupResult WHERE CheckupID = {checkupId};");
        }

        public IEnumerable<CheckupResult> GetCheckupResults(int[] checkupIds)
        {
            // Skips the query for an empty array because "IN ()" is invalid SQL; IDs [2, 5] become
            // "IN (2,5)", duplicates are harmless, and a null array throws on Length.
            if (checkupIds.Length == 0)
            {
                return new List<CheckupResult>();
            }
			return QueryFactory.Get<CheckupResult>($@"
SELECT * 
FROM CheckupResult
WHERE CheckupID IN ({string.Join(",", checkupIds)})
");
        }

        /// <summary>
        /// Async form of GetAll with the same query.
        /// </summary>
        public async Task<IEnumerable<CheckupResult>> GetAllAsync(int checkupId)
        {
            return await QueryFactory.GetAsync<CheckupResult>($@"SELECT * FROM CheckupResult WHERE CheckupID = {checkupId};");
        }

        public CheckupResult GetCheckupResult(int checkupId, int categoryDetailCode)
        {
            // FirstOrDefault returns null when the checkup has no result for this category and
            // ignores any extra matching rows.
            return QueryFactory.Get<CheckupResult>($@"SELECT * FROM CheckupResult WHERE CheckupId = {checkupId} AND CategoryDetailCodeID = {categoryDetailCode}").FirstOrDefault();
        }

        public int Insert(CheckupResult entity)
        {
            // CheckupID is set only here; ModifiedDateTime comes from the entity, not from the
            // clock.
            return QueryFactory.Execute($@"
INSERT INTO CheckupResult (
    CheckupID,
    CategoryDetailCodeID,
    Questions,
    Results,
    Decisions,
    ResultStatusCodeID,
    ModifiedUserID,
    ModifiedDateTime
)
VALUES (
    {entity.CheckupID},
    {entity.CategoryDetailCodeID},
    {entity.Questions.QuotedString()},
    {entity.Results.QuotedString()},
    {entity.Decisions.QuotedString()},
    {entity.ResultStatusCodeID},
    {entity.ModifiedUserID.QuotedString()},
    {entity.ModifiedDateTime.QuotedString(dateOnly: true)}
);");
        }

        public int Update(CheckupResult entity)
        {
            // CheckupID is not in the SET list, so Update can never move a result to another
            // checkup; every other column is overwritten from the entity.
            return QueryFactory.Execute($@"
UPDATE CheckupResult
SET
    CategoryDetailCodeID = {entity.CategoryDetailCodeID},
    Questions = {entity.Questions.QuotedString()},
    Results = {entity.Results.QuotedString()},
    Decisions = {entity.Decisions.QuotedString()},
    ResultStatusCodeID = {entity.ResultStatusCodeID},
    ModifiedUserID = {entity.ModifiedUserID.QuotedString()},
    ModifiedDateTime = {entity.ModifiedDateTime.QuotedString(dateOnly: true)}
WHERE
    ID = {entity.ID};
");
        }

        public int Delete(int checkupResultId)
        {
            // Deletes by the result's own ID, not by CheckupID.
            return QueryFactory.Execute($@"DELETE FROM CheckupResult WHERE ID = {checkupResultId};");
        }
    }
}
