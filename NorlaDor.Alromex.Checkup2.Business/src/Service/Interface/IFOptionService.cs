/*
 * Declares reads and writes of FOption records in paired synchronous and Task-returning forms. One
 * record is addressed by three strings: room, user and sect. Save and Delete take the whole record
 * and return nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IFOptionService
    {
        IEnumerable<FOption> GetFOptions();
        Task<IEnumerable<FOption>> GetFOptionsAsync();

        FOption GetFOption(string room, string user, string sect);
        Task<FOption> GetFOptionAsync(string room, string user, string sect);

        void SaveFOption(FOption fOption);
        void DeleteFOption(FOption fOption);

        Task SaveFOptionAsync(FOption fOption);
        Task DeleteFOptionAsync(FOption fOption);

    }
}
