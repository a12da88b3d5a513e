/*
 * A reduced IClaimSet that carries only GeneralSecond records next to the shared version, year,
 * content type and bills. CheckupBills defaults to an empty sequence, while GeneralSeconds stays
 * null until set.
 */
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet
{
    public class GeneralSecondOnlyClaimSet : IClaimSet
    {
        public string Version { get; set; }
        public int CheckupYear { get; set; }
        public CheckupContentTypes CheckupContentType { get; set; }
        public IEnumerable<CheckupBill> CheckupBills { get; set; } = Enumerable.Empty<CheckupBill>();
        public ICollection<GeneralSecond> GeneralSeconds { get; set; }
    }
}
