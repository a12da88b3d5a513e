/*
 * Integer ALT cut-offs: normal up to NormalMax, a boundary range, and doubtful from DoubtMin up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class ALT
    {
        public int ALTNormalMax { get; set; }
        public int ALTBoundaryMin { get; set; }
        public int ALTBoundaryMax { get; set; }
        public int ALTDoubtMin { get; set; }
    }
}
