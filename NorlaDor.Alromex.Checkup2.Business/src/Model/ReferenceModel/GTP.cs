/*
 * Integer GTP cut-offs kept separately for males and females. Each sex has five bounds, since the
 * normal range has both a minimum and a maximum ahead of the boundary and doubtful bounds.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class GTP
    {
        public int GTPMaleNormalMin { get; set; }
        public int GTPMaleNormalMax { get; set; }
        public int GTPMaleBoundaryMin { get; set; }
        public int GTPMaleBoundaryMax { get; set; }
        public int GTPMaleDoubtMin { get; set; }
        public int GTPFemaleNormalMin { get; set; }
        public int GTPFemaleNormalMax { get; set; }
        public int GTPFemaleBoundaryMin { get; set; }
        public int GTPFemaleBoundaryMax { get; set; }
        public int GTPFemaleDoubtMin { get; set; }
    }
}
