/*
 * Integer LDL cut-offs: normal up to NormalMax, a boundary range, and doubtful from DoubtMin up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class LDLCholesterol
    {
        public int LDLCholesterolNormalMax { get; set; }
        public int LDLCholesterolBoundaryMin { get; set; }
        public int LDLCholesterolBoundaryMax { get; set; }
        public int LDLCholesterolDoubtMin { get; set; }
    }
}
