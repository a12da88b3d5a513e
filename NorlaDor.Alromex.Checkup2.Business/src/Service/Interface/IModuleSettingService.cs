/*
 * Declares module setting storage, with settings filtered by user id, module and type. It also
 * declares raw query execution from a file path or a query string, and a SysTable lookup by id.
 */
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IModuleSettingService
    {
        IEnumerable<ModuleSetting> GetAll();
        IEnumerable<ModuleSetting> GetModuleSettings(string userID, string module, string type);
        ModuleSetting GetLastModuleSetting(string userID, string module, string type);
        void Save(ModuleSetting moduleSetting);
        void Insert(ModuleSetting moduleSetting);
        void Update(ModuleSetting moduleSetting);
        void Delete(ModuleSetting moduleSetting);


        int ExecuteQueryFile(string filePath);
        /// <summary>
        /// The Transaction variants return a bool, whereas the plain variants return an int.
        /// </summary>
        bool ExecuteQueryFileTransaction(string filePath);
        int ExecuteQuery(string query);
        bool ExecuteQueryTransaction(string query);
        SysTable GetSysTable(string id);
    }
}
