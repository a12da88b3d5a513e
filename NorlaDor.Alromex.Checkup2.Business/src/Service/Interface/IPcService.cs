/*
 * Declares PC record reads: one by id, all of them (plain or as a Task), those matching an IP
 * address, and a list of doctor office strings.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IPcService
    {
        Pc GetPc(string id);
        IEnumerable<Pc> GetAll();
        Task<IEnumerable<Pc>> GetAllAsync();
        IEnumerable<Pc> GetPcsByIpAddress(string ip);
        IEnumerable<string> GetDoctorOfficeList();
    }
}
