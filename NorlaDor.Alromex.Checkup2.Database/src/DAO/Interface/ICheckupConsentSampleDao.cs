/*
 * Declares data access for consent samples: get by id, list, insert and update, two removal paths
 * (Delete by id, and SetDeleted, which also takes the login user id), and reordering through
 * ConsentOrderNumber.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupConsentSampleDao
    {
        CheckupConsentSample GetCheckupConsentSample(int id);
        IEnumerable<CheckupConsentSample> GetAll();
        int Insert(CheckupConsentSample checkupConsentSample);
        int Update(CheckupConsentSample checkupConsentSample);
        int Delete(int id);
        int SetDeleted(int id, string loginUserId);
        int ChangeOrderNumber(ConsentOrderNumber consentOrderNumber);
    }
}
