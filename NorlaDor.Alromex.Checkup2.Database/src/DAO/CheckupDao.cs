/*
 * Reads and writes Checkup rows through QueryFactory with SQL built as text. Lookups by ID,
 * patient number or CheckupDate range come in sync and async forms that run the same queries.
 * Update rewrites nearly every column from the entity, while two narrower updates touch only the
 * inspection columns. One query selects checkups whose result was emailed on a given day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;
using NorlaDor.Alromex.Checkup2.Database.Util;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    public class CheckupDao : ICheckupDao
    {
        /// <summary>
        /// The int ID is passed through QuotedString, and FirstOrDefault gives null when no row
        /// matches.
        /// </summary>
        public Checkup GetCheckup(int checkupId)
        {
            return QueryFactory.Get<Checkup>($@"
SELECT * FROM
    Checkup
WHERE
    ID = {checkupId.QuotedString()}
;").FirstOrDefault();
        }

        /// <summary>
        /// Same query as the async version below; returns every checkup for the patient, possibly
        /// none.
        /// </summary>
        public IEnumerable<Checkup> GetCheckupsByPatientNumber(string patientNumber)
        {
            return QueryFactory.Get<Checkup>($@"
SELECT * FROM
    Checkup
WHERE
    PatientNumber = {patientNumber.QuotedString()}
;");
        }

        /// <summary>
        /// Awaits GetAsync and hands back the same result the sync lookup would give.
        /// </summary>
        public async Task<IEnumerable<Checkup>> GetCheckupsByPatientNumberAsync(string patientNumber)
        {
            return await QueryFactory.GetAsync<Checkup>($@"
SELECT * FROM
    Checkup
WHERE
    PatientNumber = {patientNumber.QuotedString()}
;");
        }

        /// <summary>
        /// Returns QueryFactory's task directly without awaiting; BETWEEN includes both ends and
        /// keeps the time part, so an end at midnight leaves out the rest of that day.
        /// </summary>
        public Task<IEnumerable<Checkup>> GetCheckupsAsync(DateTime begin, DateTime end)
        {
            return QueryFactory.GetAsync<Checkup>($@"
SELECT * FROM
    Checkup
WHERE
    CheckupDate BETWEEN {begin.QuotedString(dateOnly: false)} AND {end.QuotedString(dateOnly: false)};
");
        }

        /// <summary>
        /// Sync twin of GetCheckupsAsync with the identical range rule.
        /// </summary>
        public IEnumerable<Checkup> GetCheckups(DateTime begin, DateTime end)
        {
            return QueryFactory.Get<Checkup>($@"
SELECT * FROM
    Checkup
WHERE
    CheckupDate BETWEEN {begin.QuotedString(dateOnly: false)} AND {end.QuotedString(dateOnly: false)};
");
        }

        /// <summary>
        /// Writes the whole entity over the row with this ID; ResultSentByEmailAt, PrintedAt and
        /// AvocadoPrintedAt are stored as NULL when they hold DateTime.MinValue, which is how
        /// callers clear them, while other dates are quoted as they are.
        /// </summary>
        public int Update(Checkup entity)
        {
            return QueryFactory.Execute($@"
UPDATE Checkup
SET
    PatientNumber = {entity.PatientNumber.QuotedString()},
    EncounterYear = {entity.EncounterYear},
    VisitNumber = {entity.VisitNumber},
    CheckupDate = {entity.CheckupDate.QuotedString(dateOnly: false)},
    CheckupStatusCodeID = {entity.CheckupStatusCodeID},
    IsResultUseAgreement = {entity.IsResultUseAgreement},
    ResultUseAgreementDate = {entity.ResultUseAgreementDate.QuotedString(dateOnly: false)},
    IsMentalCheckupResultUseAgreement = {entity.IsMentalCheckupResultUseAgreement},
    MentalCheckupResultUseAgreementDate = {entity.MentalCheckupResultUseAgreementDate.QuotedString(dateOnly: false)},
    ResultNotificationTypeCodeID = {entity.ResultNotificationTypeCodeID},
    ResultNotificationDate = {entity.ResultNotificationDate.QuotedString(dateOnly: false)},
    CheckupYear = {entity.CheckupYear},
    CheckupCategoryTypeCodeID = {entity.CheckupCategoryTypeCodeID},
    CheckupWorkplaceAreaTypeCodeID = {entity.CheckupWorkplaceAreaTypeCodeID},
    IsLifeTurningPoint = {entity.IsLifeTurningPoint},
    IsHepatitisBTypeAntigen = {entity.IsHepatitisBTypeAntigen},
    IsHepatitisCTypeAntibody = {entity.IsHepatitisCTypeAntibody},
    StomachCancerTypeCodeID = {entity.StomachCancerTypeCodeID},
    BreastCancerTypeCodeID = {entity.BreastCancerTypeCodeID},
    LiverCancerFirstTypeCodeID = {entity.LiverCancerFirstTypeCodeID},
    LiverCancerSecondTypeCodeID = {entity.LiverCancerSecondTypeCodeID},
    CervicalCancerTypeCodeID = {entity.CervicalCancerTypeCodeID},
    OccultBloodExamTypeCodeID = {entity.OccultBloodExamTypeCodeID.QuotedString()},
    ColonoscopyTypeCodeID = {entity.ColonoscopyTypeCodeID.QuotedString()},
    HealthCenter = {entity.HealthCenter.QuotedString()},
    NoticeReceptionTypeCodeID = {entity.NoticeReceptionTypeCodeID},
    PostNumber = {entity.PostNumber.QuotedString()},
    Address = {entity.Address.QuotedString()},
    AddressJson = {entity.AddressJson.QuotedString()},
    ReceptionId = {entity.ReceptionId.QuotedString()},
    ResultSentByEmailStatus = {entity.ResultSentByEmailStatus.QuotedString()},
    ResultSentByEmailAt = {(entity.ResultSentByEmailAt == DateTime.MinValue ? "NULL" : entity.ResultSentByEmailAt.QuotedString(dateOnly: true))},
    ResultPdfFilePath = {entity.ResultPdfFilePath.QuotedString()},
    ResultPdfFileName = {entity.ResultPdfFileName.QuotedString()},
    PrintedAt = {(entity.PrintedAt == DateTime.MinValue ? "NULL" : entity.PrintedAt.QuotedString(dateOnly: true))},
    RecordSheetPrintedAt = {entity.RecordSheetPrintedAt.QuotedString(dateOnly: true)},
    SentEmailFromAddress = {entity.SentEmailFromAddress.QuotedString()},
    AvocadoPrintedAt = {(entity.AvocadoPrintedAt == DateTime.MinValue ? "NULL" : entity.AvocadoPrintedAt.QuotedString(dateOnly: true))},
    AvocadoPrintStatus = {entity.AvocadoPrintStatus.QuotedString()}
WHERE
    ID = {entity.ID};
");
        }

        /// <summary>
        /// 내원객 조회 수정
        /// </summary>
        /// <param name="checkupId"></param>
        /// <returns></returns>
        public int UpdateInspection(int checkupId, int count)
        {
            // Recording an inspection also resets IsExcludeInspection to 0, so a checkup excluded
            // earlier is included again after this call; InspectionAt is set from the local clock.
            return QueryFactory.Execute($@"
UPDATE Checkup
SET
    InspectionCount = {count},
    InspectionAt = {DateTime.Now.QuotedString(dateOnly: true)},
    IsExcludeInspection = 0
WHERE
    ID = {checkupId}
");
        }

        /// <summary>
        /// 내원객 조회 제외 상태값 수정
        /// </summary>
        /// <param name="checkupId"></param>
        /// <param name="isExclude"></param>
        /// <returns></returns>
        public int UpdateIsExcludeInspection(int checkupId, bool isExclude)
        {
            // Changes only the exclusion flag, mapping true to 1 and false to 0, and leaves the
            // inspection count and time alone.
            return QueryFactory.Execute($@"
UPDATE Checkup
SET
    IsExcludeInspection = {(isExclude ? 1 : 0)}
WHERE
    ID = {checkupId}
");
        }

        public int Delete(Checkup entity)
        {
            // Deletes by the entity's ID only; rows in CheckupResult or CheckupClaimRelation for
            // this checkup are not touched here.
            return QueryFactory.Execute($@"DELETE FROM Checkup WHERE ID = {entity.ID};");
        }

        public IEnumerable<Checkup> GetSentEmailCheckupsExcludeDdocdoc(DateTime oneDay)
        {
            // The day is matched by prefix: oneDay is formatted as yyyy-MM-dd and LIKE adds a
            // wildcard, so any time that day matches as long as the stored value begins with that
            // date form; rows with a ReceptionId are left out.
            return QueryFactory.Get<Checkup>($@"
SELECT * 
FROM Checkup 
WHERE NoticeReceptionTypeCodeID = 184 
    AND ResultSentByEmailAt LIKE '{oneDay:yyyy-MM-dd}%' 
    AND ReceptionId is NULL");
        }
    }
}
