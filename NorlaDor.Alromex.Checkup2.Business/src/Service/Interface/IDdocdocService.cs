/*
 * Declares access to Ddocdoc checkup records, looked up by reception id or by encounter year and
 * visit number. It also covers update, reception-id lookup, an access token and a table check.
 */
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;

namespace NorlaDor.Alromex.Checkup2.Business.Service.Interface
{
    public interface IDdocdocService
    {
        DdocdocCheckup Get(string receptionId);
        DdocdocCheckup Get(int encounterYear, int visitNumber);
        void UpdateDdocdocCheckup(DdocdocCheckup ddocdocCheckup);
        string GetReceptionId(int encounterYear, int visitNumber);
        string GetAccessToken();
        bool IsExistTable();
    }
}
