/*
 * Declares recording-history reads filtered by patient class, patient number, a use-checkup flag
 * and a date range, plus doctor uid lookups.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IRecordingHistoryDao
    {
        IEnumerable<RecordingHistory> GetRecordingHistory(환자구분 patientClass, string patientNumber, bool useCheckUp, DateTime begin, DateTime end);

        string GetDoctorUid(string year, string visitNumber, string patientNumber);

        /// <summary>
        /// This batch overload takes encounters and returns encounters, while the overload above
        /// returns one uid string for a year, visit number and patient number.
        /// </summary>
        IEnumerable<Encounter> GetDoctorUid(IEnumerable<Encounter> visitNumbers);
    }
}
