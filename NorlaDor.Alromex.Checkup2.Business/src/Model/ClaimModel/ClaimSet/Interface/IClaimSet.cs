using NorlaDor.Alromex.Checkup2.Common;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet.Interface
{
    /// <summary>
    /// One group of claim lines sharing a spec version, checkup year and content type.
    /// </summary>
    public interface IClaimSet
    {
        /// <summary>
        /// 명세서 버전
        /// </summary>
        string Version { get; set; }
        /// <summary>
        /// 진료 연도(청구 항목에 중요)
        /// </summary>
        int CheckupYear { get; set; }
        /// <summary>
        /// 데이터별 코드 적용을 위한 타입. 
        /// 공단 청구 =0, 
        /// 종합검진기본=1(기본), 2(집외기본)
        /// 종합검진추가=3(추가), 4(집외추가)
        /// 일반건강검진환자부담선택항목=6(선택)
        /// </summary>
        CheckupContentTypes CheckupContentType { get; set; }
        /// <summary>
        /// 청구 항목
        /// </summary>
        IEnumerable<CheckupBill> CheckupBills { get; set; }
    }
}
