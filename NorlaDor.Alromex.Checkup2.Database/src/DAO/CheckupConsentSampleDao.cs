/*
 * Reads and writes consent templates in CheckupConsentSample through QueryFactory, one SQL
 * statement per method, each on its own connection. The @names take their values from the
 * properties of the model or of an anonymous object.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Factory;
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO
{
    /// <summary>
    /// Consent form templates. Insert returns the new ID; the other writes return the number of rows changed.
    /// </summary>
    public class CheckupConsentSampleDao : ICheckupConsentSampleDao
    {
        public CheckupConsentSample GetCheckupConsentSample(int id)
        {
            // Null when no row has this ID or the query fails, because Get then yields no rows;
            // SingleOrDefault throws if two rows share the ID.
            return QueryFactory.Get<CheckupConsentSample>(@"SELECT * FROM CheckupConsentSample WHERE ID = @id;", new { id }).SingleOrDefault();
        }

        public IEnumerable<CheckupConsentSample> GetAll()
        {
            // Rows marked by SetDeleted are returned too, since nothing filters on IsDeleted.
            return QueryFactory.Get<CheckupConsentSample>(@"SELECT * FROM CheckupConsentSample;");
        }

        public int Insert(CheckupConsentSample checkupConsentSample)
        {
            // This is a single INSERT ending in a semicolon, so QueryFactory appends RETURNING *
            // and the result is the new row's ID column. ModifiedDateTime and IsDeleted = 0 are
            // set here, whatever the model holds.
            return QueryFactory.Execute(@"
INSERT INTO CheckupConsentSample (
    Title,
    FullFilePathName,
    UBRSPathName,
    Width,
    Height,
    ActivatedCheckup,
    Annotations,
    OrderNumber,
    ModifiedUserID,
    ModifiedDateTime,
    IsDeleted
)
VALUES (
    @Title,
    @FullFilePathName,
    @UBRSPathName,
    @Width,
    @Height,
    @ActivatedCheckup,
    @Annotations,
    @OrderNumber,
    @ModifiedUserID,
    GETDATE(),
    0
);", param: checkupConsentSample);
        }

        public int Update(CheckupConsentSample checkupConsentSample)
        {
            // Returns 0 when no row has @ID, and a negative number on a database error.
            return QueryFactory.Execute(@"
UPDATE CheckupConsentSample
SET
    Title = @Title,
    FullFilePathName = @FullFilePathName,
    UBRSPathName = @UBRSPathName,
    Width = @Width,
    Height = @Height,
    ActivatedCheckup = @ActivatedCheckup,
    Annotations = @Annotations,
    OrderNumber = @OrderNumber,
    ModifiedUserID = @ModifiedUserID,
    ModifiedDateTime = GETDATE()
WHERE ID = @ID
;", param: checkupConsentSample);
        }

        public int Delete(int id)
        {
            // Removes the row itself, unlike SetDeleted, which keeps it.
            return QueryFactory.Execute(@"DELETE FROM CheckupConsentSample WHERE ID = @id;", param: new { id });
        }

        /// <summary>
        /// Marks a template deleted by the login user, keeping the row for the consents made from it.
        /// </summary>
        public int SetDeleted(int id, string loginUserId)
        {
            return QueryFactory.Execute(@"
UPDATE CheckupConsentSample
SET
    IsDeleted = 1,
    DeletedUserId = @loginUserId,
    DeletedDateTime = GETDATE()
WHERE ID = @id
;", param: new { id, loginUserId });
        }

        public int ChangeOrderNumber(ConsentOrderNumber consentOrderNumber)
        {
            // Only OrderNumber changes; ModifiedDateTime keeps its old value.
            return QueryFactory.Execute(@"UPDATE CheckupConsentSample SET OrderNumber = @OrderNumber WHERE ID = @Id;", param: consentOrderNumber);
        }
    }
}
