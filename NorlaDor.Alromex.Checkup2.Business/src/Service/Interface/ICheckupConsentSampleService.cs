/*
 * Contract for consent samples by integer id, offering both a Delete and a SetDeleted call, plus
 * ChangeOrderNumber, which takes a ConsentOrderNumber value; every write returns an int.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupConsentSampleService
    {
        CheckupConsentSample GetCheckupConsentSample(int id);
        IEnumerable<CheckupConsentSample> GetAll();
        int Insert(CheckupConsentSample checkupConsentSample);
        int Update(CheckupConsentSample checkupConsentSample);
        int Delete(int id);
        int SetDeleted(int id);
        int ChangeOrderNumber(ConsentOrderNumber consentOrderNumber);
    }

}
