/*
 * Declares a single save operation for a checkup report that returns nothing.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupReportService
    {
        void Save(CheckupReport checkupReport);
    }
}
