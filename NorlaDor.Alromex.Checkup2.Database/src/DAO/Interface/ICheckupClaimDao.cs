/*
 * Declares data access for checkup claims: get by id or by file path and name, a begin/end date
 * query that returns CheckupClaimBill rows, and insert, update and delete by id.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System;
using System.Collections.Generic; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupClaimDao
    {
        IEnumerable<CheckupClaimBill> GetCheckupClaimWithCheckupBill(DateTime begin, DateTime end); 
        CheckupClaim Get(string filePath, string fileName); 
        CheckupClaim Get(int id); 
        int Insert(CheckupClaim entity); 
        void Update(CheckupClaim entity); 
        void Delete(int checkupClaimId); 
    }
}
