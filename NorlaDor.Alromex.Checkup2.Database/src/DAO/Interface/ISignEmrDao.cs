using NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    /// <summary>
    /// Signing records for one visit, keyed by visit number and encounter year.
    /// </summary>
    public interface ISignEmrDao
    {
        /// <summary>
        /// SignEmr 정보 조회
        /// </summary>
        /// <param name="visitNumber">내원번호</param>
        /// <param name="encounterYear">내원연도</param>
        /// <returns>SignEmr 정보</returns>
        SignEmr GetSignEmr(int visitNumber, int encounterYear);

        /// <summary>
        /// 이전의 편집완료 상태값 사용
        /// </summary>
        int UpdateEditState(CheckupReport checkupReport);
    }
}
