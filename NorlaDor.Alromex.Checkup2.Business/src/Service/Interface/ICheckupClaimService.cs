/*
 * Contract for checkup claims, loaded with their bills over a begin-to-end date range or singly by
 * file path and name, with save, insert, update and delete.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupClaimService
    {
        IEnumerable<CheckupClaim> GetCheckupClaimWithCheckupBill(DateTime begin, DateTime end);
        CheckupClaim Get(string filePath, string fileName);
        void Save(CheckupClaim checkupClaim);
        int Insert(CheckupClaim checkupClaim);
        void Update(CheckupClaim checkupClaim);
        void Delete(CheckupClaim checkupClaim);
    }
}
