/*
 * Maps bill records between the database entity and the CheckupBill business model, and returns
 * null for null input in both directions. Reading turns each stored code ID into an enum through
 * BusinessUtil.GetEnum. Writing goes the other way: it looks up each enum's display name in a
 * TypeValue name table and passes that, with a code group from Common.Codes, to
 * BusinessUtil.GetCodeId. The bill type differs, because its code is looked up by the enum's
 * numeric text rather than by a name.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    using NorlaDor.Alromex.Checkup2.Business.Util;
    using NorlaDor.Alromex.Checkup2.Common;
    using NorlaDor.Alromex.Checkup2.Common.Dic;

    /// <summary>
    /// 계산서 FACTORY
    /// </summary>
    public static class CheckupBillFactory
    {
        /// <summary>
        /// 계산서 DataEntity로 CheckupBill 생성
        /// [DataEntity] - [Biz Model]
        /// </summary>
        /// <param name="checkupBill">계산서 데이터</param>
        /// <returns>계산서 데이터 모델</returns>
        public static CheckupBill GetBizModel(
            Database.Model.CheckupBill checkupBill)
        {
            if (checkupBill == null)
            {
                return null;
            }

            // ModifiedDateTime is copied as stored, so only GetDataModel refreshes it.
            return new CheckupBill()
            {
                ID = checkupBill.ID,
                CheckupID = checkupBill.CheckupID,
                Year = checkupBill.Year,
                PatientNumber = checkupBill.PatientNumber,
                VisitNumber = checkupBill.VisitNumber,
                CheckupContentType = BusinessUtil.GetEnum<CheckupContentTypes>(checkupBill.CheckupContentTypeCodeID),
                SamFileDataType = BusinessUtil.GetEnum<SamFileDataTypes>(checkupBill.SamFileDataTypeCodeID),
                SamFileDataDetailType = BusinessUtil.GetEnum<SamFileDataDetailTypes>(checkupBill.SamFileDataDetailTypeCodeID),
                CheckupBillType = BusinessUtil.GetEnum<CheckupBillTypes>(checkupBill.CheckupBillTypeCodeID),
                Cost = checkupBill.Cost,
                ModifiedUserID = checkupBill.ModifiedUserID,
                ModifiedDateTime = checkupBill.ModifiedDateTime,
            };
        }


        /// <summary>
        /// 계산서 BizModel로 CheckupBill 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupBill">계산서</param>
        /// <returns>계산서 데이터 모델</returns>
        public static Database.Model.CheckupBill GetDataModel(
            CheckupBill checkupBill)
        {
            if (checkupBill == null)
            {
                return null;
            }

            // PatientNumber comes from the attached Patient object, not the model's own
            // PatientNumber, so Patient must be set or this throws a NullReferenceException.
            // ToString("D") writes the enum as its integer, e.g. a bill type whose value is 2
            // becomes "2". ModifiedDateTime is stamped with the local time of this call, while
            // ModifiedUserID is copied from the model.
            return new Database.Model.CheckupBill()
            {
                ID = checkupBill.ID,
                CheckupID = checkupBill.CheckupID,
                Year = checkupBill.Year,
                PatientNumber = checkupBill.Patient.PatientNumber,                
                VisitNumber = checkupBill.VisitNumber,
                CheckupContentTypeCodeID = BusinessUtil.GetCodeId(Common.Codes._08해당과목, TypeValue.CheckupContentTypeNames[checkupBill.CheckupContentType]),
                SamFileDataTypeCodeID = BusinessUtil.GetCodeId(Common.Codes._09SAM파일의항목분류, TypeValue.SamFileDataTypeNames[checkupBill.SamFileDataType]),
                SamFileDataDetailTypeCodeID = BusinessUtil.GetCodeId(Common.Codes._10SAM파일의항목분류상세, TypeValue.SamFileDataDetailTypeNames[checkupBill.SamFileDataDetailType]),
                CheckupBillTypeCodeID = BusinessUtil.GetCodeId(Common.Codes._11비용분류, checkupBill.CheckupBillType.ToString("D")),
                Cost = checkupBill.Cost,
                ModifiedUserID = checkupBill.ModifiedUserID,
                ModifiedDateTime = System.DateTime.Now,
            };
        }
    }
}
