/*
 * Waist cut-offs as doubles, per sex. Each sex has only a normal maximum and a doubtful minimum,
 * with no boundary range.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class Waist
    {
        public double MaleWaistNormalMax { get; set; }
        public double MaleWaistDoubtMin { get; set; }
        public double FemaleWaistNormalMax { get; set; }
        public double FemaleWaistDoubtMin { get; set; }
    }
}
