/*
 * Integer HDL cut-offs where lower is worse: normal from NormalMin up, a boundary range, and
 * doubtful up to DoubtMax.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class HDLCholesterol
    {
        public int HDLCholesterolNormalMin { get; set; }
        public int HDLCholesterolBoundaryMin { get; set; }
        public int HDLCholesterolBoundaryMax { get; set; }
        public int HDLCholesterolDoubtMax { get; set; }
    }
}
