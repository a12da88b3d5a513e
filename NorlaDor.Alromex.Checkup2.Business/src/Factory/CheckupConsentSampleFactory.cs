/*
 * Maps consent sample records between the database entity and the business entity. Most fields
 * copy straight across. ActivatedCheckup and Annotations are different: they are JSON text on the
 * database side and objects on the business side, so GetBizModel parses them with Newtonsoft.Json
 * and GetDataModel serializes them back. Null input returns null in both directions.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class CheckupConsentSampleFactory
    {
        /// <summary>
        /// DB Entity -> Biz Entity
        /// </summary>
        /// <param name="checkupConsentSample"></param>
        /// <returns></returns>
        public static Model.CheckupConsentSample GetBizModel(Database.Model.CheckupConsentSample checkupConsentSample)
        {
            if (checkupConsentSample == null)
            {
                return null;
            }

            // The two JSON columns must hold JSON that fits ActivatedCheckup and a list of
            // Model.Annotation. If the text does not parse, JsonConvert throws and no business
            // model is returned.
            var getBizModel = new Model.CheckupConsentSample
            {
                ID = checkupConsentSample.ID,
                Title = checkupConsentSample.Title,
                FullFilePathName = checkupConsentSample.FullFilePathName,
                UBRSPathName = checkupConsentSample.UBRSPathName,
                Height = checkupConsentSample.Height,
                Width = checkupConsentSample.Width,
                ActivatedCheckup = JsonConvert.DeserializeObject<ActivatedCheckup>(checkupConsentSample.ActivatedCheckup),
                Annotations = JsonConvert.DeserializeObject<List<Model.Annotation>>(checkupConsentSample.Annotations),
                OrderNumber = checkupConsentSample.OrderNumber,
                ModifiedUserID = checkupConsentSample.ModifiedUserID,
                ModifiedDateTime = checkupConsentSample.ModifiedDateTime,
                IsDeleted = checkupConsentSample.IsDeleted,
                DeletedUserId = checkupConsentSample.DeletedUserId,
                DeletedDateTime = checkupConsentSample.DeletedDateTime
            };
            return getBizModel;
        }


        /// <summary>
        /// Biz Entity -> DB Entity
        /// </summary>
        /// <param name="checkupConsentSample"></param>
        /// <returns></returns>
        public static Database.Model.CheckupConsentSample GetDataModel(Model.CheckupConsentSample checkupConsentSample)
        {
            if (checkupConsentSample == null)
            {
                return null;
            }

            // JsonConvert.SerializeObject writes a null object as the JSON literal null, and
            // GetBizModel parses that back to null, so a missing ActivatedCheckup or Annotations
            // list stays null through a round trip. An empty list is written as [] and comes back
            // as an empty list.
            var getBizModel = new Database.Model.CheckupConsentSample
            {
                ID = checkupConsentSample.ID,
                Title = checkupConsentSample.Title,
                FullFilePathName = checkupConsentSample.FullFilePathName,
                UBRSPathName = checkupConsentSample.UBRSPathName,
                Height = checkupConsentSample.Height,
                Width = checkupConsentSample.Width,
                ActivatedCheckup = JsonConvert.SerializeObject(checkupConsentSample.ActivatedCheckup),
                Annotations = JsonConvert.SerializeObject(checkupConsentSample.Annotations),
                OrderNumber = checkupConsentSample.OrderNumber,
                ModifiedUserID = checkupConsentSample.ModifiedUserID,
                ModifiedDateTime = checkupConsentSample.ModifiedDateTime,
                IsDeleted = checkupConsentSample.IsDeleted,
                DeletedUserId = checkupConsentSample.DeletedUserId,
                DeletedDateTime = checkupConsentSample.DeletedDateTime
            };
            return getBizModel;
        }
    }
}
