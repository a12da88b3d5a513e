using NorlaDor.Alromex.Checkup2.Database.Model;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Database.DAO.Interface
{
    /// <summary>
    /// Hospital information for the clinic.
    /// </summary>
    public interface IHosInfoDao
    {
        /// <summary>
        /// 특정 항목의 병원정보 조회
        /// </summary>
        HosInfo Get(string hospitalID);
        
        /// <summary>
        /// 전체 항목의 병원정보 조회
        /// </summary>
        IEnumerable<HosInfo> GetAll();
    }
}
