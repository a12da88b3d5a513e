/*
 * Declares data access for claim relations: list them for one claim id or for an array of claim
 * ids, with entity-based insert, update and delete.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupClaimRelationDao
    {
        IEnumerable<CheckupClaimRelation> GetCheckupClaimRelations(int checkupClaimID);
        IEnumerable<CheckupClaimRelation> GetCheckupClaimRelationsByClaimIds(int[] checkupClaimIDs);
        int Insert(CheckupClaimRelation entity); 
        void Update(CheckupClaimRelation entity); 
        void Delete(CheckupClaimRelation entity); 
    }
}
