/*
 * Contract for pre-inspection items keyed by string code, with a setter that marks a code as
 * excluded or not.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupPreInspectionService
    {
        CheckupPreInspection Get(string code);
        IEnumerable<CheckupPreInspection> GetAll();
        bool SetIsExcluded(string code, bool isExcluded);
    }
}
