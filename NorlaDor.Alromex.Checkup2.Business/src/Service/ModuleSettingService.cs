using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.ModuleSetting;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Module settings, the schema and fill scripts run by the module tool, and the table
    /// catalog lookup that tells whether a table exists.
    /// </summary>
    public class ModuleSettingService : IModuleSettingService
    {
        private readonly IModuleSettingDao _moduleSettingDao;

        private readonly ISysTableDao _sysTableDao;

        public ModuleSettingService()
        {
            _moduleSettingDao = new DatabaseKernelFactory().GetInstance<IModuleSettingDao>();
            _sysTableDao = new DatabaseKernelFactory().GetInstance<ISysTableDao>();
        }

        public IEnumerable<BizModel> GetAll()
        {
            return _moduleSettingDao.GetAll().Select(ModuleSettingFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetModuleSettings(string userID, string module, string type)
        {
            return _moduleSettingDao.GetModuleSettings(userID, module, type).Select(ModuleSettingFactory.GetBizModel);
        }

        public BizModel GetLastModuleSetting(string userID, string module, string type)
        {
            return ModuleSettingFactory.GetBizModel(_moduleSettingDao.GetLastModuleSetting(userID, module, type));
        }

        /// <summary>
        /// An ID at or below zero marks a setting not yet stored, which is inserted; any other is
        /// updated.
        /// </summary>
        public void Save(BizModel moduleSetting)
        {
            if (moduleSetting.ID <= 0)
            {
                Insert(moduleSetting);
            }
            else
            {
                Update(moduleSetting);
            }
        }

        /// <summary>
        /// The generated ID is written back to the setting.
        /// </summary>
        public void Insert(BizModel moduleSetting)
        {
            moduleSetting.ID = _moduleSettingDao.Insert(ModuleSettingFactory.GetDataModel(moduleSetting));
        }

        public void Update(BizModel moduleSetting)
        {
            _moduleSettingDao.Update(ModuleSettingFactory.GetDataModel(moduleSetting));
        }

        public void Delete(BizModel moduleSetting)
        {
            _moduleSettingDao.Delete(ModuleSettingFactory.GetDataModel(moduleSetting));
        }

        public int ExecuteQueryFile(string filePath)
        {
            return _moduleSettingDao.ExecuteQueryFile(filePath);
        }

        public bool ExecuteQueryFileTransaction(string filePath)
        {
            return _moduleSettingDao.ExecuteQueryFileTransaction(filePath);
        }

        public int ExecuteQuery(string query)
        {
            return _moduleSettingDao.ExecuteQuery(query);
        }

        public bool ExecuteQueryTransaction(string query)
        {
            return _moduleSettingDao.ExecuteQueryTransaction(query);
        }

        /// <summary>
        /// The catalog row of the named table, or null when the table does not exist.
        /// </summary>
        public SysTable GetSysTable(string id)
        {
            return SysTableFactory.GetBizModel(_sysTableDao.GetSysTable(id));
        }
    }
}
