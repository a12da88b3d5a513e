/*
 * Contract that lists the consents recorded against one consent sample id.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupConsentService
    {
        IEnumerable<CheckupConsent> GetCheckupConsents(int consentSampleId);
    }
}
