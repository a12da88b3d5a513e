/*
 * Declares report access keyed by checkup id together with a CheckupReportType; Insert returns
 * nothing, while Update returns an int.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupReportDao
    {
        CheckupReport Get(int checkupId, CheckupReportType checkupReportType);
        void Insert(CheckupReport checkupReport);
        int Update(CheckupReport checkupReport);
    }
}
