/*
 * Declares recording-history reads for a patient class, patient number and date range. It also
 * declares doctor uid lookups, for one encounter given as year, visit and patient strings or for a
 * batch of encounters.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IRecordingHistoryService
    {

        IEnumerable<RecordingHistory> GetRecordingHistory(환자구분 patientClass, string patientNumber, DateTime begin, DateTime end);
        string GetDoctorUid(string year, string visitNumber, string patientNumber);
        IEnumerable<Common.Encounter> GetDoctorUid(IEnumerable<Common.Encounter> encounters);
    }
}
