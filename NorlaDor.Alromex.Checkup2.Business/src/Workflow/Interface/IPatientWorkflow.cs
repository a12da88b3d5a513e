/*
 * Declares one history read that returns prescriptions for a patient id, with an optional nowYear
 * string.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    public interface IPatientWorkflow
    {
        List<Prescription> GetPatientHistory(string patientId, string nowYear = "");
    }
}
