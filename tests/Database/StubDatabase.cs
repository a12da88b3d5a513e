using System;
using System.IO;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Database
{
    /// <summary>
    /// The host EMR's stand-in database that stubs/emr/setup.sh starts, found as the program finds it (registry,
    /// DBServer.ini), with the module's own tables and catalogue rows applied from 1-ChangeSchema.sql and
    /// 1-FillTable.sql as ModuleSettingDao runs the scripts.
    /// </summary>
    public class StubDatabase
    {
        public StubDatabase()
        {
            var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
            Assert.Equal(int.MaxValue, new ModuleSettingDao().ExecuteQuery(File.ReadAllText(Path.Combine(folder, "1-ChangeSchema.sql"))));
            Assert.True(new ModuleSettingDao().ExecuteQueryTransaction(File.ReadAllText(Path.Combine(folder, "1-FillTable.sql"))));
        }
    }

    [CollectionDefinition(Name)]
    public class StubDatabaseCollection : ICollectionFixture<StubDatabase>
    {
        public const string Name = "Stub database";
    }
}
