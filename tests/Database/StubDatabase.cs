using System;
using System.IO;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Database
{
    /// <summary>
    /// The host EMR's stand-in database that stubs/emr/setup.sh starts, found as the program finds it (registry,
    /// DBServer.ini), with the module's own tables applied from 1-ChangeSchema.sql as ModuleSettingDao runs a script.
    /// </summary>
    public class StubDatabase
    {
        public StubDatabase()
        {
            var script = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "1-ChangeSchema.sql"));
            Assert.Equal(int.MaxValue, new ModuleSettingDao().ExecuteQuery(script));
        }
    }

    [CollectionDefinition(Name)]
    public class StubDatabaseCollection : ICollectionFixture<StubDatabase>
    {
        public const string Name = "Stub database";
    }
}
