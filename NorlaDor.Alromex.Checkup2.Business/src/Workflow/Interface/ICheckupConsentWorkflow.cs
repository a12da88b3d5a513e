/*
 * Declares consent sample upkeep: fetch by id, list all with isIncludeDeleted defaulting to false,
 * save and delete each returning a bool, and reorder from a list of ConsentOrderNumber entries.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface ICheckupConsentWorkflow
    {
        CheckupConsentSample GetCheckupConsentSample(int id);
        IEnumerable<CheckupConsentSample> GetAllCheckupConsentSample(bool isIncludeDeleted = false);
        bool SaveCheckupConsentSample(CheckupConsentSample checkupConsentSample);
        bool DeleteCheckupConsentSample(int id);
        void ChangeOrderNumber(List<ConsentOrderNumber> consentOrderNumbers);

    }
}
