/*
 * Maps serial-number records between the database and business models in both directions. A null
 * input gives null in each direction.
 */
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using Dic = NorlaDor.Alromex.Checkup2.Common.Dic;


namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    public static class CheckupSerialFactory
    {
        /// <summary>
        /// 業務採番データ取得
        /// </summary>
        /// <param name="checkupSerial"></param>
        /// <returns></returns>
        public static CheckupSerial GetBizModel(Database.Model.CheckupSerial checkupSerial)
        {
            if (checkupSerial == null)
                return null;

            // The three code ID columns become enums through GetEnum. LastSerial and CreateDate
            // pass through unchanged, so a round trip through GetDataModel keeps the counter
            // value.
            return new CheckupSerial
            {
                ID = checkupSerial.ID,
                Year = checkupSerial.Year,
                CheckupContentType = checkupSerial.CheckupContentTypeCodeID.GetEnum<CheckupContentTypes>(),
                SamFileDataType = checkupSerial.SamFileDataTypeCodeID.GetEnum<SamFileDataTypes>(),
                SamFileDataDetailType = checkupSerial.SamFileDataDetailTypeCodeID.GetEnum<SamFileDataDetailTypes>(),
                CreateDate = checkupSerial.CreateDate, 
                LastSerial = checkupSerial.LastSerial
            };
        }

        /// <summary>
        /// 採番データ取得
        /// </summary>
        /// <param name="checkupSerial"></param>
        /// <returns></returns>
        public static Database.Model.CheckupSerial GetDataModel(CheckupSerial checkupSerial)
        {
            if (checkupSerial == null)
                return null;

            // Unlike CheckupFactory and CheckupResultFactory, the code IDs here are resolved from
            // each enum's name text in the TypeValue name dictionaries, not from its numeric
            // value. An enum missing from its dictionary therefore throws KeyNotFoundException.
            // ID, Year, LastSerial and CreateDate are copied as they are.
            return new Database.Model.CheckupSerial
            {
                ID = checkupSerial.ID,
                Year = checkupSerial.Year,

                CheckupContentTypeCodeID = BusinessUtil.GetCodeId(Codes.CheckupContentType,
                    Dic.TypeValue.CheckupContentTypeNames[checkupSerial.CheckupContentType]),
                SamFileDataTypeCodeID = BusinessUtil.GetCodeId(Codes.SamFileDataType,
                    Dic.TypeValue.SamFileDataTypeNames[checkupSerial.SamFileDataType]),
                SamFileDataDetailTypeCodeID = BusinessUtil.GetCodeId(Codes.SamFileDataDetailType,
                    Dic.TypeValue.SamFileDataDetailTypeNames[checkupSerial.SamFileDataDetailType]),
                LastSerial = checkupSerial.LastSerial,
                CreateDate = checkupSerial.CreateDate, 
            };
        }
    }
}
