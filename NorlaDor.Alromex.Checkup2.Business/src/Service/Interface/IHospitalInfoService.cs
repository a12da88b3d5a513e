/*
 * Declares reads of hospital information: one record by hospital id string, or all records.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IHospitalInfoService
    {
        HospitalInfo Get(string hospitalID);
        IEnumerable<HospitalInfo> GetAll();
    }
}
