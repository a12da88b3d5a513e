/*
 * Maintains CheckupClaimRelation, the link rows that tie a checkup and a bill to a claim, with
 * insert, update and delete by row ID and reads by one or many claim IDs. All SQL is built as text
 * and run through QueryFactory.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupClaimRelationDao : ICheckupClaimRelationDao
    {
        /// <summary>
        /// Every column, ModifiedDateTime included, comes from the entity; the int result is passed
        /// back from Execute.
        /// </summary>
        public int Insert(CheckupClaimRelation entity)
        {
            return QueryFactory.Execute($@"
INSERT INTO CheckupClaimRelation (
    CheckupID,
    CheckupClaimID,
    CheckupBillID,
    ModifiedUserID,
    ModifiedDateTime
)
VALUES (
    {entity.CheckupID},
    {entity.CheckupClaimID},
    {entity.CheckupBillID},
    {entity.ModifiedUserID.QuotedString()},
    {entity.ModifiedDateTime.QuotedString(dateOnly: true)}
);");
        }

        /// <summary>
        /// Overwrites all three link columns at once, so a caller changing one must supply the
        /// current values of the others.
        /// </summary>
        public void Update(CheckupClaimRelation entity)
        {
            QueryFactory.Execute($@"
UPDATE CheckupClaimRelation
SET
    CheckupID = {entity.CheckupID},
    CheckupClaimID = {entity.CheckupClaimID},
    CheckupBillID = {entity.CheckupBillID},
    ModifiedUserID = {entity.ModifiedUserID.QuotedString()},
    ModifiedDateTime = {entity.ModifiedDateTime.QuotedString(dateOnly: true)}
WHERE ID = {entity.ID};");
        }

        public void Delete(CheckupClaimRelation entity)
        {
            QueryFactory.Execute($"DELETE FROM CheckupClaimRelation WHERE ID = {entity.ID};");
        }

        /// <summary>
        /// Returns every link row for the claim, in no set order.
        /// </summary>
        public IEnumerable<CheckupClaimRelation> GetCheckupClaimRelations(int checkupClaimID)
        {
            return QueryFactory.Get<CheckupClaimRelation>($@"
SELECT *
FROM CheckupClaimRelation
WHERE CheckupClaimID = {checkupClaimID}
; ");
        }

        /// <summary>
        /// An empty array returns an empty list without querying, since "IN ()" would be invalid
        /// SQL; IDs [4, 8] become "IN (4,8)", and a null array throws on Length.
        /// </summary>
        public IEnumerable<CheckupClaimRelation> GetCheckupClaimRelationsByClaimIds(int[] checkupClaimIDs)
        {
            if (checkupClaimIDs.Length == 0)
            {
                return new List<CheckupClaimRelation>();
            }

            return QueryFactory.Get<CheckupClaimRelation>($@"
SELECT *
FROM CheckupClaimRelation
WHERE CheckupClaimID IN ({string.Join(",", checkupClaimIDs)})
; ");
        }
    }
}
