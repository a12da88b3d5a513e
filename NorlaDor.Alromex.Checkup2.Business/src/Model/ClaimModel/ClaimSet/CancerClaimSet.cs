/*
 * Holds the claim data for a cancer checkup behind IClaimSet: version, year and content type, the
 * bills, Cancer records, and cancer questionnaires. CheckupBills starts as an empty sequence, so
 * reading it before assignment yields no bills rather than null. Cancers and CancerQuestionnaires
 * start null until assigned.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet
{
    public class CancerClaimSet : IClaimSet
    {
        public string Version { get; set; }
        public int CheckupYear { get; set; }
        public CheckupContentTypes CheckupContentType { get; set; }

        public IEnumerable<CheckupBill> CheckupBills { get; set; } = Enumerable.Empty<CheckupBill>();

        #region ESS.risk.hea.tbs.di.071

        public ICollection<Cancer> Cancers { get; set; }

        #endregion

        #region ESS.risk.hea.cncr.di.25

        public ICollection<CancerQuestionnaire> CancerQuestionnaires { get; set; }

        #endregion
    }
}
