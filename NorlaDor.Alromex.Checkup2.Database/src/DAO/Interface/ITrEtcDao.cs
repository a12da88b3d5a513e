/*
 * Declares one read: TrEtc rows for a patient class, year and visit number, the same parameters
 * ITrDao takes.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ITrEtcDao
    {
        IEnumerable<TrEtc> GetTrEtcs(환자구분 patientClass, int year, int visitNumber);
    }
}
