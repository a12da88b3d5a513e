using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow.Interface
{
    /// <summary>
    /// Contract for the reservation-app link: access tokens, reception ids and checking whether the
    /// link can be used.
    /// </summary>
    public interface IDdocdocWorkflow
    {
        string GetAccessToken();
        string GetReceptionId(Checkup checkup);
        DdocdocCheckup GetDdocdocCheckup(Checkup checkup);
        /// <summary>
        /// devonocsocket 사용여부에 따른 체크 [Devonocsocket.xml](../_설정메뉴/Devonocsocket.xml)
        /// 단, WebUse = 768 (박스웨어_뷰어 연동 시간적 제한 필요) 인 경우도 연동 체크
        /// </summary>
        /// <returns>devonocsocket 사용여부</returns>
        bool IsDdocdocUse();

        /// <summary>
        /// 접수 내원 날짜가 연동 가능한 날짜 기간 체크
        /// 단, WebUse = 768 (박스웨어_뷰어 연동 시간적 제한 필요) 인 경우만 사용
        /// </summary>
        /// <param name="checkup">접수단건</param>
        /// <returns>연동가능_기간여부,  </returns>
        bool IsDdocdocCheckupAvailable(Checkup checkup);
    }
}
