/*
 * Declares vital-sign reads: database Vital and Vtg rows for a patient number at a measurement
 * time, and vital sign groups, which can be the basic group, all groups or one group by id.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IVitalSignService
    {
        IEnumerable<NorlaDor.Alromex.Checkup2.Database.Model.Vital> GetVitals(string patientNumber, DateTime measureDateTime);
        IEnumerable<DbModel.Vtg> GetVtgs(string patientNumber, DateTime measureDateTime);
        VitalSignGroup GetBasicVitalSign();
        IEnumerable<VitalSignGroup> GetVitalSignGroups();
        VitalSignGroup GetVitalSignGroup(int groupId);
    }
}
