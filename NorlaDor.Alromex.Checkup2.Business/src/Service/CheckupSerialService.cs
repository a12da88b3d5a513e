using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupSerial;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads and writes the last SAM file serial per year, content type, data type, detail type
    /// and creation date.
    /// </summary>
    public class CheckupSerialService : ICheckupSerialService
    {
        private readonly ICheckupSerialDao _checkupSerialDao;

        public CheckupSerialService()
        {
            _checkupSerialDao = new DatabaseKernelFactory().GetInstance<ICheckupSerialDao>();
        }

        public BizModel GetCheckupSerial(int year, CheckupContentTypes checkupContentType, SamFileDataTypes samFileDataType, SamFileDataDetailTypes samFileDataDetailType, string createDate)
        {
            // The three types become code IDs through the factory, so the lookup uses the same
            // codes that Insert and Update store.
            var key = CheckupSerialFactory.GetDataModel(new BizModel
            {
                Year = year,
                CheckupContentType = checkupContentType,
                SamFileDataType = samFileDataType,
                SamFileDataDetailType = samFileDataDetailType,
                CreateDate = createDate
            });

            return CheckupSerialFactory.GetBizModel(_checkupSerialDao.GetCheckupSerial(key.Year, key.CheckupContentTypeCodeID,
                key.SamFileDataTypeCodeID, key.SamFileDataDetailTypeCodeID, key.CreateDate));
        }

        public int Insert(BizModel checkupSerial)
        {
            return _checkupSerialDao.Insert(CheckupSerialFactory.GetDataModel(checkupSerial));
        }

        public void Update(BizModel checkupSerial)
        {
            _checkupSerialDao.Update(CheckupSerialFactory.GetDataModel(checkupSerial));
        }

        public void Delete(BizModel checkupSerial)
        {
            _checkupSerialDao.Delete(CheckupSerialFactory.GetDataModel(checkupSerial));
        }
    }
}
