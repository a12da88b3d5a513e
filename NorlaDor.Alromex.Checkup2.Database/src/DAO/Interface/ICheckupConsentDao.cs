/*
 * Declares a single read: the consents for one consent sample id.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic; 

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupConsentDao
    {
        IEnumerable<CheckupConsent> GetCheckupConsents(int consentSampleId);
    }
}
