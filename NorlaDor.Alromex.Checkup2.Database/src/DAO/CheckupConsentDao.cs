/*
 * Reads the consents linked to one consent sample through QueryFactory. The sample ID is passed as
 * a parameter, not written into the SQL text.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupConsentDao : ICheckupConsentDao
    {
        /// <summary>
        /// The consents made from one consent sample.
        /// </summary>
        public IEnumerable<CheckupConsent> GetCheckupConsents(int consentSampleId)
        {
            // An unknown sample ID or a query the database refuses gives an empty sequence, not
            // null.
            return QueryFactory.Get<CheckupConsent>(@"
SELECT *
FROM CheckupConsent
WHERE CheckupConsentSampleId = @consentSampleId
;", new { consentSampleId });
        }
    }
}
