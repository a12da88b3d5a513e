/*
 * Declares Vtg reads: every row, or the rows for one patient number on one date, with the same
 * signatures as IVitalDao.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IVtgDao
    {
        IEnumerable<Vtg> GetAll();

        IEnumerable<Vtg> GetVtgs(string patientNumber, DateTime date);
    }
}
