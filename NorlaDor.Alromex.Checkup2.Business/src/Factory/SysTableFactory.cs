/*
 * Converts a system-table catalog row from the database model into the business SysTable. Each
 * property is copied across unchanged, with no conversion or checks.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class SysTableFactory
    {
        /// <summary>
        /// Copies the catalog row field for field; null input gives null.
        /// </summary>
        public static SysTable GetBizModel(Database.Model.SysTable sysTable)
        {
            if (sysTable == null)
            {
                return null;
            }

            // Every property maps to the property of the same name. A property added to both
            // models must also be added here, or it keeps its default value in the business copy.
            return new SysTable
            {
                TableId = sysTable.TableId,
                FileId = sysTable.FileId,
                Count = sysTable.Count,
                FirstPage = sysTable.FirstPage,
                LastPage = sysTable.LastPage,
                PrimaryRoot = sysTable.PrimaryRoot,
                Creator = sysTable.Creator,
                FirstExtPage = sysTable.FirstExtPage,
                LastExtPage = sysTable.LastExtPage,
                TablePageCount = sysTable.TablePageCount,
                ExtPageCount = sysTable.ExtPageCount,
                ObjectId = sysTable.ObjectId,
                TableName = sysTable.TableName,
                TableType = sysTable.TableType,
                ViewDef = sysTable.ViewDef,
                Remarks = sysTable.Remarks,
                Replicate = sysTable.Replicate,
                ExistingObj = sysTable.ExistingObj,
                RemoteLocation = sysTable.RemoteLocation,
                RemoteObjType = sysTable.RemoteObjType,
                SrvId = sysTable.SrvId,
                ServerType = sysTable.ServerType,
                PrimaryHashLimit = sysTable.PrimaryHashLimit,
                PageMapStart = sysTable.PageMapStart,
                Source = sysTable.Source,
                Encrypted = sysTable.Encrypted,
            };
        }
    }
}
