/*
 * Hemoglobin cut-offs as doubles, kept separately for males and females. The normal range has both
 * ends, and doubtful is bounded by a maximum, so low values fall into the doubtful band. Each sex
 * has five bounds.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class Hemoglobin
    {
        public double MaleHemoglobinNormalMin { get; set; }
        public double MaleHemoglobinNormalMax{ get; set; }
        public double MaleHemoglobinBoundaryMin{ get; set; }
        public double MaleHemoglobinBoundaryMax { get; set; }
        public double MaleHemoglobinDoubtMax { get; set; }
        public double FemaleHemoglobinNormalMin { get; set; }
        public double FemaleHemoglobinNormalMax { get; set; }
        public double FemaleHemoglobinBoundaryMin { get; set;}
        public double FemaleHemoglobinBoundaryMax { get; set; }
        public double FemaleHemoglobinDoubtMax { get; set; }
    }
}
