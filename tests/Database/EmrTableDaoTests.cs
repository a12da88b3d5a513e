/*
 * Exercises the DAOs over the host EMR's tables against the sample rows. The tests cover patient
 * search and resident-number encryption, access-log inserts and option rows with no key column.
 * They also cover the per-year history and order tables and catalogue lookups. Rows written here
 * use random values so repeated runs in the shared database do not collide.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.Model;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Database
{
    /// <summary>
    /// DAOs over the host EMR's tables, on the sample rows of stubs/emr/sample.sql.
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class EmrTableDaoTests
    {
        [Fact]
        public async Task Patient_NameWithApostropheIsFoundAndResidentNumberRoundTrips()
        {
            var dao = new PatientDao();

            // A search term with an apostrophe must reach the database correctly quoted, and only
            // one sample patient matches it.
            var patient = (await dao.GetSearchedPatientsAsync("O'Neil")).Single();

            Assert.Equal("O'Neil Park", patient.Name);
            // Pregi holds the resident number encrypted, and UbDecrypt turns it back.
            Assert.Equal("921105-2000004", AlromexDatabaseMethods.UbDecrypt(patient.Pregi));
            // Encrypting the same number again must give the stored text, since the lookup
            // compares it with Pregi.
            Assert.Equal(patient.Cno, dao.GetPatientByPregi(AlromexDatabaseMethods.UbEncrypt("921105-2000004")).Cno);
            // UpdateTel returns the affected row count: 1 for an existing patient and 0 for an
            // unknown Cno.
            Assert.Equal(1, dao.UpdateTel(new Patient { Cno = patient.Cno, Tel = patient.Tel }));
            Assert.Equal(0, dao.UpdateTel(new Patient { Cno = "NoSuchCno", Tel = patient.Tel }));
        }

        [Fact]
        public void PiLogAccess_InsertReturnsTheSnoAndKeepsTheTime()
        {
            var dao = new PILogAccessDao();
            // A random IP makes this insert the only row the lookup can return.
            var ip = Guid.NewGuid().ToString("N");
            // Milliseconds are set so the round trip shows that the stored time keeps them.
            var accessDateTime = new DateTime(2024, 1, 31, 13, 5, 9, 120);

            // A Result of 1 is what the latest-success lookup counts as a success here.
            var sno = dao.Insert(new PILogAccess { ProgName = "CHECKUPv2", UserId = "doctor", PcIp = ip, AccessDateTime = accessDateTime, Result = 1 });

            var latest = dao.GetLatestSuccessPILogAccessByProgramAndIp("CHECKUPv2", ip);
            Assert.Equal(sno, latest.SNo);
            Assert.Equal(accessDateTime, latest.AccessDateTime);
        }

        [Fact]
        public async Task FOption_WritesWithoutAKeyColumn()
        {
            var dao = new FOptionDao();
            var option = new FOption { SetupRoom = "CHECKUP", SetupUser = Guid.NewGuid().ToString("N"), SetupSect = "UBRS", SetupValue = "localhost" };

            // With no key column, the row is addressed by room, user and section in Get, Update
            // and Delete alike.
            Assert.Equal(1, await dao.InsertAsync(option));
            option.SetupValue = "127.0.0.1:9000";
            dao.Update(option);
            Assert.Equal("127.0.0.1:9000", dao.Get(option.SetupRoom, option.SetupUser, option.SetupSect).SetupValue);
            dao.Delete(option);
            Assert.Null(dao.Get(option.SetupRoom, option.SetupUser, option.SetupSect));
        }

        [Fact]
        public void YearTables_RecordingHistoryAndOrdersOfThisYear()
        {
            // History and order tables are split by year, so the sample rows are read from this
            // year's tables.
            var year = DateTime.Today.Year;

            var history = new RecordingHistoryDao().GetRecordingHistory(환자구분.외래, "00000001", false, new DateTime(year, 1, 1), DateTime.Today).ToList();

            // Groups are sorted before joining so the check ignores the order the rows come back
            // in.
            Assert.Equal("증상 병명 처방", string.Join(" ", history.Select(h => h.RecordingHistoryGroup).OrderBy(g => g)));
            Assert.Equal("AA154", new TrDao().GetTrs(환자구분.외래, year, 1).Single().Trcode);
            Assert.Equal("doctor", new RecordingHistoryDao().GetDoctorUid(year.ToString(), "1", "00000001"));
        }

        [Fact]
        public void Catalog_FindsTablesAsSqlAnywhereNamesThem()
        {
            // A mixed-case name finds the table that the catalogue keeps in upper case.
            Assert.Equal("MODULESETTING", new SysTableDao().GetSysTable("ModuleSetting").TableName);
            // This year's JSO table must exist in the catalogue.
            Assert.Contains(new SysTableDao().GetSysTablesStartWith("JSO"), t => t.TableName == $"JSO{DateTime.Today.Year}");
            Assert.True(new CurrentUseDao().GetCurrentUseTableExists());
        }
    }
}
