/*
 * Balance-test cut-offs for eyes closed and eyes open. Here lower values are worse: normal from
 * NormalMin up, a boundary range below it, and doubtful up to DoubtMax.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class ElderBodyBalance
    {
        public int BodyBalanceCloseEyeNormalMin { get; set; }
        public int BodyBalanceCloseEyeBoundaryMin { get; set; }
        public int BodyBalanceCloseEyeBoundaryMax{ get; set; }
        public int BodyBalanceCloseEyeDoubtMax { get; set; }
        public int BodyBalanceOpenEyeNormalMin { get; set;}
        public int BodyBalanceOpenEyeBoundaryMin { get; set;}
        public int BodyBalanceOpenEyeBoundaryMax { get; set; }
        public int BodyBalanceOpenEyeDoubtMax { get; set; }
    }
}
