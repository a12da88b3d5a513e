/*
 * Declares vital reads: every row, or the rows for one patient number on one date.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IVitalDao
    {
        IEnumerable<Vital> GetAll();

        IEnumerable<Vital> GetVitals(string patientNumber, DateTime date);
    }
}
