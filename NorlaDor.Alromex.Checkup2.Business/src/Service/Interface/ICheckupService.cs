/*
 * Declares checkup access: lookup by id, date-range and patient-number queries in both plain and
 * Task-returning forms, whole-record update and delete, and narrow updates of the inspection count
 * and exclude-inspection flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupService
    {

        Checkup GetCheckup(int checkupId);
        Task<IEnumerable<Checkup>> GetCheckupsAsync(DateTime begin, DateTime end);
        IEnumerable<Checkup> GetCheckups(DateTime begin, DateTime end);
        IEnumerable<Checkup> GetCheckupsByPatientNumber(string patientNumber);
        Task<IEnumerable<Checkup>> GetCheckupsByPatientNumberAsync(string patientNumber);
        int Update(Checkup checkup);
        /// <summary>
        /// Changes only the inspection count of the checkup with the given id, unlike Update, which
        /// takes a whole Checkup.
        /// </summary>
        int UpdateInspection(int checkupId, int count);
        int UpdateIsExcludeInspection(int checkupId, bool isExclude);
        int Delete(Checkup checkup);
        /// <summary>
        /// Takes a single DateTime named oneDay rather than the begin and end pair used by the
        /// other date query.
        /// </summary>
        IEnumerable<Checkup> GetSentEmailCheckupsExcludeDdocdoc(DateTime oneDay);
    }
}
