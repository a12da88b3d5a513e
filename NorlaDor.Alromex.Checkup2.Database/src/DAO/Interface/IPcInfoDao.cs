/*
 * Declares PC info reads: all entries (sync or Task), one entry by string id, and a filter by IP
 * address.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic; 
using System.Threading.Tasks;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IPcInfoDao
    {
        IEnumerable<PcInfo> GetAll();
        PcInfo GetPcInfo(string id);
        IEnumerable<PcInfo> GetPcInfosByIpAddress(string ipAddress); // 특정 IP 주소의 정보를 검색
        Task<IEnumerable<PcInfo>> GetAllAsync();
    }
}
