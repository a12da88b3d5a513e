/*
 * Declares access-log storage: insert, delete, and the latest successful entry for a given program
 * name and IP address.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IPILogAccessDao
    {
        PILogAccess GetLatestSuccessPILogAccessByProgramAndIp(string programName, string ip);
        int Insert(PILogAccess entity);
        void Delete(PILogAccess entity);
    }
}
