/*
 * Declares serial lookup by year, three numeric type-code ids and a create date passed as a
 * string, with entity insert, update and delete.
 */
using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    public interface ICheckupSerialDao
    {
        CheckupSerial GetCheckupSerial(int year, int checkupContentTypeCodeID, int samFileDataTypeCodeID, int samFileDataDetailTypeCodeID, string createDate);
        int Insert(CheckupSerial checkupSerial); 
        void Update(CheckupSerial checkupSerial); 
        void Delete(CheckupSerial checkupSerial); 
    }
}
