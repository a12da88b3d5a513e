using NorlaDor.Alromex.Checkup2.Business.Model;
using DataModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 현재사용 모델에 대한 공장 클래스입니다.
    /// </summary>
    public static class CurrentUseFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="currentUse">데이터 계층 모델</param>
        public static CurrentUse GetBizModel(DataModel.CurrentUse currentUse)
        {
            // A null record yields a null model, so callers must check the result. The data field
            // CNO becomes PatientNumber.
            if (currentUse == null)
            {
                return null;
            }

            return new CurrentUse
            {
                PcId = currentUse.PcId,
                PatientNumber = currentUse.CNO
            };
        }
    }
}
