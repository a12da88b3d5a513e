/*
 * Converts ModuleSetting records between the database model and the business model. GetBizModel
 * and GetDataModel copy the same six fields, ID through ModifiedDateTime, in opposite directions,
 * so converting one way and back yields equal field values.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class ModuleSettingFactory
    {
        public static ModuleSetting GetBizModel(Database.Model.ModuleSetting moduleSetting)
        {
            // A null input gives null rather than an empty setting; GetDataModel follows the same
            // rule.
            if (moduleSetting == null)
            {
                return null;
            }

            return new ModuleSetting
            {
                ID = moduleSetting.ID,
                UserID = moduleSetting.UserID,
                Module = moduleSetting.Module,
                Type = moduleSetting.Type,
                Value = moduleSetting.Value,
                ModifiedDateTime = moduleSetting.ModifiedDateTime,
            };
        }

        public static Database.Model.ModuleSetting GetDataModel(ModuleSetting moduleSetting)
        {
            if (moduleSetting == null)
            {
                return null;
            }

            return new Database.Model.ModuleSetting
            {
                ID = moduleSetting.ID,
                UserID = moduleSetting.UserID,
                Module = moduleSetting.Module,
                Type = moduleSetting.Type,
                Value = moduleSetting.Value,
                ModifiedDateTime = moduleSetting.ModifiedDateTime,
            };
        }
    }
}
