/*
 * Exercises the DAOs over the module's own tables. Inserts return new keys, updates and deletes
 * return row counts, and reads show which columns keep their time of day. Rows are written
 * straight to the shared database. Several tests use random values or fresh keys so repeated runs
 * do not meet old rows.
 */
using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using Xunit;

namespace NorlaDor.Alromex.Checkup2.Tests.Database
{
    /// <summary>
    /// DAOs over the module's own tables (1-ChangeSchema.sql).
    /// </summary>
    [Collection(StubDatabaseCollection.Name)]
    public class ModuleTableDaoTests
    {
        [Fact]
        public void CheckupResult_InsertReturnsTheKeyAndWritesCountRows()
        {
            var dao = new CheckupResultDao();
            var result = new CheckupResult { CheckupID = 1, CategoryDetailCodeID = 7, Results = "{}", ModifiedUserID = "doctor", ModifiedDateTime = DateTime.Now };

            // Insert returns the new key, which the later update and deletes rely on.
            result.ID = dao.Insert(result);
            result.Results = "{\"Height\":\"170\"}";

            Assert.Equal(1, dao.Update(result));
            // The row is found again by checkup id and category code.
            Assert.Equal(result.Results, dao.GetCheckupResult(1, 7).Results);
            Assert.Equal(1, dao.Delete(result.ID));
            // Deleting a row that is already gone affects no rows and returns 0.
            Assert.Equal(0, dao.Delete(result.ID));
        }

        [Fact]
        public void Checkup_DatesLoseTheTimeStampsKeepItAndEmailSentDayIsFound()
        {
            var dao = new CheckupDao();
            // Execute on this INSERT returns the new row's id, which GetCheckup then reads.
            var checkup = dao.GetCheckup(QueryFactory.Execute("INSERT INTO Checkup (PatientNumber, CheckupDate) VALUES ('00000001', LOCALTIMESTAMP);"));
            var sentAt = new DateTime(2024, 1, 31, 13, 5, 9, 120);
            // The same timestamp goes into both columns so the read shows which column drops the
            // time.
            checkup.CheckupDate = sentAt;
            checkup.ResultSentByEmailAt = sentAt;
            checkup.NoticeReceptionTypeCodeID = 184;
            // An apostrophe in the address must survive writing and reading.
            checkup.Address = "O'Neil's house";

            Assert.Equal(1, dao.Update(checkup));

            var saved = dao.GetCheckup(checkup.ID);
            // CheckupDate comes back as the date only, while ResultSentByEmailAt keeps the time
            // down to milliseconds.
            Assert.Equal(sentAt.Date, saved.CheckupDate);
            Assert.Equal(sentAt, saved.ResultSentByEmailAt);
            Assert.Equal("O'Neil's house", saved.Address);
            // The sent-email query finds the checkup by the sent day alone.
            Assert.Contains(dao.GetSentEmailCheckupsExcludeDdocdoc(sentAt.Date), c => c.ID == checkup.ID);
        }

        [Fact]
        public void CheckupClaim_RangeTakesTheWholeLastDay()
        {
            var claimDao = new CheckupClaimDao();
            // The claim is set to 15:00 today, later than midnight, so the range must reach past
            // the start of the last day.
            var claimDate = DateTime.Today.AddHours(15);
            var billId = new CheckupBillDao().Insert(new CheckupBill { Year = claimDate.Year, PatientNumber = "00000001", VisitNumber = 1, Cost = 9000, ModifiedUserID = "doctor", ModifiedDateTime = DateTime.Now });
            var claimId = claimDao.Insert(new CheckupClaim { ClaimDate = claimDate, FilePath = "claims", FileName = Guid.NewGuid() + ".sam", ModifiedUserID = "doctor", ModifiedDateTime = DateTime.Now });

            // The relation links the claim to the bill, and Cost on the claim comes from that
            // bill.
            new CheckupClaimRelationDao().Insert(new CheckupClaimRelation { CheckupID = 1, CheckupClaimID = claimId, CheckupBillID = billId, ModifiedUserID = "doctor", ModifiedDateTime = DateTime.Now });

            // A range from today to today still includes the afternoon claim, so the end day
            // counts in full.
            var claim = claimDao.GetCheckupClaimWithCheckupBill(DateTime.Today, DateTime.Today).Single(c => c.ID == claimId);
            Assert.Equal(9000, claim.Cost);
            // ClaimDate keeps its time of day.
            Assert.Equal(claimDate, claim.ClaimDate);
        }

        [Fact]
        public void CheckupSerial_LastSerialIsTheHighest()
        {
            var dao = new CheckupSerialDao();
            // A random value keeps these serial rows apart from those of earlier runs.
            var createDate = Guid.NewGuid().ToString("N");

            dao.Insert(new CheckupSerial { Year = 2024, CreateDate = createDate, LastSerial = 3 });
            dao.Insert(new CheckupSerial { Year = 2024, CreateDate = createDate, LastSerial = 4 });

            // Two rows share the same key, and the lookup returns the higher LastSerial, 4.
            Assert.Equal(4, dao.GetCheckupSerial(2024, 0, 0, 0, createDate).LastSerial);
        }

        [Fact]
        public void CheckupConsentSample_InsertReturnsTheKeyAndSetDeletedKeepsTheRow()
        {
            var dao = new CheckupConsentSampleDao();
            var id = dao.Insert(new CheckupConsentSample { Title = "내시경 동의서", UBRSPathName = "Consent/Sample/a.png", ActivatedCheckup = "{}", Annotations = "[]", OrderNumber = 1, ModifiedUserID = "doctor" });

            // Both calls return the affected row count, 1.
            Assert.Equal(1, dao.ChangeOrderNumber(new ConsentOrderNumber { Id = id, OrderNumber = 2 }));
            Assert.Equal(1, dao.SetDeleted(id, "doctor"));

            var sample = dao.GetCheckupConsentSample(id);
            // SetDeleted only marks the row, which can still be read with its new order number.
            Assert.True(sample.IsDeleted);
            Assert.Equal(2, sample.OrderNumber);
            // A new sample has no consents tied to it.
            Assert.Empty(new CheckupConsentDao().GetCheckupConsents(id));
            Assert.Equal(1, dao.Delete(id));
        }

        [Fact]
        public void CheckupDoctor_InsertedUpdatedAndDenied()
        {
            var dao = new UserInfoDao();
            var name = "O'Brien " + Guid.NewGuid().ToString("N");

            // The apostrophe tests quoting, and the random suffix keeps the name unique for the
            // lookup below.
            Assert.True(dao.InsertCheckupUser(new UserInfo { UName = name, License = "1" }) > 0);

            var doctor = dao.GetAllCheckupUsers().Single(u => u.UName == name);
            doctor.License = "2";
            dao.UpdateCheckupUser(doctor);
            // DeleteCheckupUser keeps the row and sets AccessDeny to 1, and the earlier License
            // change survives.
            dao.DeleteCheckupUser(doctor);
            Assert.Contains(dao.GetAllCheckupUsers(), u => u.UserId == doctor.UserId && u.License == "2" && u.AccessDeny == 1);
        }
    }
}
