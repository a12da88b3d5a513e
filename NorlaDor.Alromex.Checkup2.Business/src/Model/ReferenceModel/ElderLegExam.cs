/*
 * Integer leg-exam cut-offs: normal up to NormalMax, a boundary range, and doubtful from DoubtMin
 * up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class ElderLegExam
    {
        public int LegExamNormalMax { get; set; }
        public int LegExamBoundaryMin { get; set; }
        public int LegExamBoundaryMax { get; set; }
        public int LegExamDoubtMin { get; set; }
    }
}
