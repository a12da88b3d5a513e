/*
 * Declares lookup and upkeep of checkup serial records. A serial is found by year, content type,
 * SAM file data type and detail type, and a creation date passed as a string.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface ICheckupSerialService
    {
        CheckupSerial GetCheckupSerial(int year, CheckupContentTypes checkupContentType, SamFileDataTypes samFileDataType, SamFileDataDetailTypes samFileDataDetailType, string createDate);
        int Insert(CheckupSerial checkupSerial);
        void Update(CheckupSerial checkupSerial);
        void Delete(CheckupSerial checkupSerial);
    }
}
