/*
 * Holds the claim data for a general checkup behind IClaimSet: the shared version, year, content
 * type and bills, plus three collections of GeneralFirst, GeneralSecond and GeneralQuestionnaire
 * records. Only CheckupBills has a default (an empty sequence). The three collections stay null
 * until a caller assigns them, so readers must allow for null there.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet
{
    public class GeneralClaimSet : IClaimSet
    {
        public string Version { get; set; }
        public int CheckupYear { get; set; }
        public CheckupContentTypes CheckupContentType { get; set; }

        public IEnumerable<CheckupBill> CheckupBills { get; set; } = Enumerable.Empty<CheckupBill>();

        #region ESS.risk.hea.basic.taa.071

        public ICollection<GeneralFirst> GeneralFirsts { get; set; }

        #endregion

        #region ESS.risk.hea.basic.tba.071

        public ICollection<GeneralSecond> GeneralSeconds { get; set; }

        #endregion

        #region ESS.risk.hea.basic.qs.48

        public ICollection<GeneralQuestionnaire> GeneralQuestionnaires { get; set; }

        #endregion
    }
}
