/*
 * Declares the claim workflow: load one claim from a file path and name, list claims between two
 * dates, save, modify one or many, and remove. It also builds claim tables under an
 * isRegiNumMasking flag.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface ICheckupClaimWorkflow
    {
        CheckupClaim GetCheckupClaim(string filePath, string fileName);
        IEnumerable<CheckupClaim> GetCheckupClaims(System.DateTime begin, System.DateTime end);
        void Save(CheckupClaim checkupClaim);
        /// <summary>
        /// Modify methods return claims rather than void: one in gives one out, and many in gives
        /// many out.
        /// </summary>
        CheckupClaim ModifyCheckupClaim(CheckupClaim checkupClaim);
        IEnumerable<CheckupClaim> ModifyCheckupClaims(IEnumerable<CheckupClaim> checkupClaims);
        void Remove(IEnumerable<CheckupClaim> checkupClaims);

        void DeleteExist(CheckupClaim checkupClaim);
        ClaimTable GetClaimTable(CheckupClaim checkupClaim, bool isRegiNumMasking);
        IEnumerable<ClaimTable> GetClaimTables(IEnumerable<CheckupClaim> checkupClaims, bool isRegiNumMasking);
    }
}
