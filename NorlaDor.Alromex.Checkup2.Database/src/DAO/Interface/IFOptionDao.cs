/*
 * Declares option storage keyed by room, user and sect, offered as two parallel sets of members,
 * one synchronous and one Task-based, each covering get, list, insert, update and delete.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IFOptionDao
    {
        IEnumerable<FOption> GetAll();
        int Insert(FOption fOption);
        void Update(FOption fOption);
        void Delete(FOption fOption);
        FOption Get(string room, string user, string sect);

        /// <summary>
        /// These are the Task-based counterparts of the members above and take the same keys and
        /// argument types.
        /// </summary>
        Task<FOption> GetAsync(string room, string user, string sect);
        Task<IEnumerable<FOption>> GetAllAsync();
        Task<int> InsertAsync(FOption entity);
        Task UpdateAsync(FOption entity);
        Task DeleteAsync(FOption entity);
    }
}
