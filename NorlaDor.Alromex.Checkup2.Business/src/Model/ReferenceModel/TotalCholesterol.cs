/*
 * Integer total cholesterol cut-offs: normal up to NormalMax, a boundary range, and doubtful from
 * DoubtMin up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class TotalCholesterol
    {
        public int TotalCholesterolNormalMax { get; set; }
        public int TotalCholesterolBoundaryMin { get; set; }
        public int TotalCholesterolBoundaryMax { get; set; }
        public int TotalCholesterolDoubtMin { get; set; }
    }
}
