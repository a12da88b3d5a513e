/*
 * Declares gastroscope reads for one patient number and visit number. It also declares a step that
 * takes a TumEndoscopy and returns a TumEndoscopy with its gastroscope opinions organized.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IGastroscopeService
    {
        /// <summary>
        /// Get gastroscope results
        /// </summary>
        /// <param name="patientNumber"></param>
        /// <param name="visitNumber"></param>
        /// <returns>gastroscopies</returns>
        IEnumerable<Gastroscope> GetGastroscopeList(string patientNumber, int visitNumber);
        TumEndoscopy OrganizeGastroscopeOpinions(TumEndoscopy tumEndoscopy);
    }
}
