/*
 * Declares module settings storage with entity CRUD and filtered reads by user, module and type,
 * plus raw SQL execution from a file path or from a query string.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface IModuleSettingDao
    {
        IEnumerable<ModuleSetting> GetAll();
        int Insert(ModuleSetting entity);
        void Update(ModuleSetting entity);
        void Delete(ModuleSetting entity);
        IEnumerable<ModuleSetting> GetModuleSettings(string userID, string module, string type);
        ModuleSetting GetLastModuleSetting(string userID, string module, string type);
        /// <summary>
        /// The file and string variants each come in a plain form that returns an int and a
        /// Transaction form that returns a bool.
        /// </summary>
        int ExecuteQueryFile(string filePath);
        bool ExecuteQueryFileTransaction(string filePath);
        int ExecuteQuery(string query);
        bool ExecuteQueryTransaction(string query);

    }
}
