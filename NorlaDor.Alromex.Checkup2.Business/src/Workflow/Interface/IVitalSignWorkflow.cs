/*
 * Declares the vital-sign workflow: a department list, a vital sign for a checkup as a Task or for
 * a patient number and measurement time, and group lookups. It also covers saving and reading
 * vital sign mappings split by an isBasic flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface IVitalSignWorkflow
    {
        VitalSignDepts GetVitalDepts();
        Task<VitalSign> GetVitalSignAsync(Checkup checkup);
        VitalSign GetVitalSign(string patientNumber, DateTime measDateTime);

        VitalSignGroup GetBasicVitalSign();
        IEnumerable<VitalSignGroup> GetVitalSignGroups();
        VitalSignGroup GetVitalSignGroup(int groupId);
        void SaveVitalSignMapping(bool isBasic, List<VitalSignMapping> vitalSignMappings);
        List<VitalSignMapping> GetSavedVitalSignMappings(bool isBasic);
    }
}
