/*
 * Maps checkup consent records field for field between the database entity and the business
 * entity. The two methods mirror each other over the same nine fields, so a round trip gives an
 * object with the same values, and null input gives null. Unlike the advice category mapping,
 * nothing is stamped from the logged-in user, and both timestamps pass through unchanged.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// checkup consent factory
    /// </summary>
    public static class CheckupConsentFactory
    {
        /// <summary>
        /// DB Entity -> Biz Entity
        /// </summary>
        /// <param name="checkupConsent"></param>
        /// <returns></returns>
        public static Model.CheckupConsent GetBizModel(Database.Model.CheckupConsent checkupConsent)
        {
            if (checkupConsent == null)
            {
                return null;
            }

            // A field added to either entity has to be added here and in GetDataModel as well, or
            // it is dropped in one direction.
            var getBizModel = new Model.CheckupConsent
            {
                ID = checkupConsent.ID,
                CheckupId = checkupConsent.CheckupId,
                PatientNumber = checkupConsent.PatientNumber,
                PatientName = checkupConsent.PatientName,
                CheckupConsentSampleId = checkupConsent.CheckupConsentSampleId,
                ConsentTitle = checkupConsent.ConsentTitle,
                UBRSPathName = checkupConsent.UBRSPathName,
                CreatedDateTime = checkupConsent.CreatedDateTime,
                ModifiedDateTime = checkupConsent.ModifiedDateTime
            };
            return getBizModel;
        }

        /// <summary>
        /// Biz Entity -> DB Entity
        /// </summary>
        /// <param name="checkupConsent"></param>
        /// <returns></returns>
        public static Database.Model.CheckupConsent GetDataModel(Model.CheckupConsent checkupConsent)
        {
            if (checkupConsent == null)
            {
                return null;
            }

            // Copies the same fields as GetBizModel, including CreatedDateTime, so the creation
            // time comes from the business model and is not set here.
            var getBizModel = new Database.Model.CheckupConsent
            {
                ID = checkupConsent.ID,
                CheckupId = checkupConsent.CheckupId,
                PatientNumber = checkupConsent.PatientNumber,
                PatientName = checkupConsent.PatientName,
                CheckupConsentSampleId = checkupConsent.CheckupConsentSampleId,
                ConsentTitle = checkupConsent.ConsentTitle,
                UBRSPathName = checkupConsent.UBRSPathName,
                CreatedDateTime = checkupConsent.CreatedDateTime,
                ModifiedDateTime = checkupConsent.ModifiedDateTime
            };
            return getBizModel;
        }      
    }
}
