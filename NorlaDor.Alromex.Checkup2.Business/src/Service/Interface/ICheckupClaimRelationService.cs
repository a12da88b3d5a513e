/*
 * Contract for the relation rows recorded under a checkup claim, loaded for one claim id or
 * several at once, with a batch Save and single-row insert, update and delete.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupClaimRelationService
    {
        IEnumerable<CheckupClaimRelation> GetCheckupClaimRelations(int checkupClaimID);
        IEnumerable<CheckupClaimRelation> GetCheckupClaimRelationsByClaimIds(int[] checkupClaimIDs);
        void Save(IEnumerable<CheckupClaimRelation> checkupClaimRelations);
        int Insert(CheckupClaimRelation checkupClaimRelation);
        void Update(CheckupClaimRelation checkupClaimRelation);
        void Delete(CheckupClaimRelation checkupClaimRelation);
    }
}
