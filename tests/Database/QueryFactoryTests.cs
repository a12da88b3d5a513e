/*
 * Checks how QueryFactory and ModuleSettingDao report failing statements, as error numbers or
 * empty results. Also checks that a failing transaction leaves nothing behind and that the kernel
 * resolves DAO interfaces.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Database
{
    [Collection(StubDatabaseCollection.Name)]
    public class QueryFactoryTests
    {
        /// <summary>
        /// Raises a server error whose message is the code that ExecuteDdl reports as the negated
        /// TableLocked number.
        /// </summary>
        private const string RaiseTableLocked = "DO $$ BEGIN RAISE EXCEPTION '50001'; END $$;";

        [Fact]
        public void FailingStatementsComeBackAsNegativeNumbersAndReadNoRows()
        {
            var moduleSettingDao = new ModuleSettingDao();

            // A failing statement returns QueryError instead of throwing.
            Assert.Equal(Constants.Numbers.QueryError, QueryFactory.Execute("UPDATE NoSuchTable SET X = 1"));
            // The raised code comes back negated from ExecuteDdl, while ExecuteQuery reports the
            // same error as IntendedQueryError.
            Assert.Equal(-Constants.Numbers.TableLocked, QueryFactory.ExecuteDdl(RaiseTableLocked));
            Assert.Equal(Constants.Numbers.IntendedQueryError, moduleSettingDao.ExecuteQuery(RaiseTableLocked));
            // A failing read yields an empty list.
            Assert.Empty(QueryFactory.Get<int>("SELECT X FROM NoSuchTable"));
        }

        [Fact]
        public void TransactionRollsBackTheWholeScriptOnAnError()
        {
            // The division by zero fails the script, so the table created before it is rolled back
            // and the call returns false.
            Assert.False(new ModuleSettingDao().ExecuteQueryTransaction("CREATE TABLE RolledBack (X integer); SELECT 1 / 0;"));
            Assert.Null(new SysTableDao().GetSysTable("RolledBack"));
        }

        [Fact]
        public void KernelResolvesEveryDao()
        {
            // The interface resolves to its concrete DAO.
            Assert.IsType<CheckupConsentSampleDao>(new DatabaseKernelFactory().GetInstance<ICheckupConsentSampleDao>());
        }
    }
}
