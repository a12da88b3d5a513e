using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    /// <summary>
    /// Contract for reading colonoscopy findings.
    /// </summary>
    public interface IColonoscopyService
    {
        /// <summary>
        /// Get colonoscopy results
        /// </summary>
        /// <param name="patientNumber"></param>
        /// <param name="visitNumber"></param>
        /// <returns>colonoscopies</returns>
        IEnumerable<Endoscopy> GetColonoscopyList(string patientNumber, int visitNumber);
    }
}
