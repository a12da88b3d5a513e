using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    /// <summary>
    /// Reception records of the Ddocdoc booking service.
    /// </summary>
    public interface IDdocdocDao
    {
        /// <summary>
        /// Ddocdoc 예약정보 조회
        /// </summary>
        DdocdocCheckup Get(string receptionId);

        /// <summary>
        /// Ddocdoc 예약정보 수정
        /// </summary>
        void UpdateDdocdocCheckup(DdocdocCheckup ddocdocCheckup);

        /// <summary>
        /// 내원 연도, 내원번호로 Ddocdoc 예약ID 조회
        /// </summary>
        string GetReceptionId(int encounterYear, int visitNumber);
        
        /// <summary>
        /// Returns the stored access token for Ddocdoc.
        /// </summary>
        string GetAccessToken();
    }
}
