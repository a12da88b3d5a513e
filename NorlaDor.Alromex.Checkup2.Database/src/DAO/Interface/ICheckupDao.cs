/*
 * Declares data access for checkups: reads by patient number and by begin/end date range, each
 * with a synchronous and a Task-based form, entity update and delete, and narrower updates by
 * checkup id of an inspection count and of the exclude-inspection flag.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupDao
    {
        Checkup GetCheckup(int checkupId);
        IEnumerable<Checkup> GetCheckupsByPatientNumber(string patientNumber);
        Task<IEnumerable<Checkup>> GetCheckupsByPatientNumberAsync(string patientNumber);
        Task<IEnumerable<Checkup>> GetCheckupsAsync(DateTime begin, DateTime end);
        IEnumerable<Checkup> GetCheckups(DateTime begin, DateTime end);
        int Update(Checkup entity);
        int UpdateInspection(int checkupId, int count);
        int UpdateIsExcludeInspection(int checkupId, bool isExclude);
        int Delete(Checkup entity);
        /// <summary>
        /// Filters on a single DateTime value rather than a begin/end range.
        /// </summary>
        IEnumerable<Checkup> GetSentEmailCheckupsExcludeDdocdoc(DateTime oneDay);
    }
}
