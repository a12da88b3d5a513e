/*
 * Integer triglyceride cut-offs: normal up to NormalMax, a boundary range, and doubtful from
 * DoubtMin up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class Triglyceride
    {
        public int TriglycerideNormalMax { get; set; }
        public int TriglycerideBoundaryMin { get; set; }
        public int TriglycerideBoundaryMax { get; set; }
        public int TriglycerideDoubtMin { get; set; }
    }
}
