/*
 * Declares reads of current-use records, either one per patient number or all of them, plus a
 * check whether their table exists.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICurrentUseService
    {
        CurrentUse GetCurrentUse(string patientNumber);
        IEnumerable<CurrentUse> GetAll();
        bool GetCurrentUseTableExists();
    }
}
