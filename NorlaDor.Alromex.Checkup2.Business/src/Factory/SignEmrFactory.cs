/*
 * Maps electronic signature records between the database SignEmr and the business SignEmr in both
 * directions. The two types use the same property names, and each listed property is copied
 * without conversion. A record passed through GetBizModel and then GetDataModel therefore keeps
 * the same values for those properties.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using DataModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 전자서명 모델에 대한 공장 클래스입니다.
    /// </summary>
    public static class SignEmrFactory
    {
        /// <summary>
        /// Business 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="signEmr">데이터 계층 모델</param>
        public static SignEmr GetBizModel(DataModel.SignEmr signEmr)
        {
            // A null record maps to null.
            if (signEmr == null)
            {
                return null;
            }

            // Plain assignment with no conversion. A property added to either model must also be
            // added here and in GetDataModel, or it is dropped when converting.
            return new SignEmr()
            {
                Sino = signEmr.Sino,
                YoyangNum = signEmr.YoyangNum,
                SiUser = signEmr.SiUser,
                SiType = signEmr.SiType,
                Wno = signEmr.Wno,
                Cno = signEmr.Cno,
                JsDate = signEmr.JsDate,
                AdmOpd = signEmr.AdmOpd,
                SiDate = signEmr.SiDate,
                SiTime = signEmr.SiTime,
                SignPath = signEmr.SignPath,
                IsEdited = signEmr.IsEdited,
                EditReason = signEmr.EditReason,
                EnCpw = signEmr.EnCpw
            };
        }

        /// <summary>
        /// Data 계층 모델을 생성합니다.
        /// </summary>
        /// <param name="signEmr">비즈니스 계층 모델</param>
        public static DataModel.SignEmr GetDataModel(SignEmr signEmr)
        {
            // Null in, null out, the same as GetBizModel.
            if (signEmr == null)
            {
                return null;
            }

            // Mirrors GetBizModel, assigning the same properties in the same order.
            return new DataModel.SignEmr()
            {
                Sino = signEmr.Sino,
                YoyangNum = signEmr.YoyangNum,
                SiUser = signEmr.SiUser,
                SiType = signEmr.SiType,
                Wno = signEmr.Wno,
                Cno = signEmr.Cno,
                JsDate = signEmr.JsDate,
                AdmOpd = signEmr.AdmOpd,
                SiDate = signEmr.SiDate,
                SiTime = signEmr.SiTime,
                SignPath = signEmr.SignPath,
                IsEdited = signEmr.IsEdited,
                EditReason = signEmr.EditReason,
                EnCpw = signEmr.EnCpw
            };
        }
    }
}
