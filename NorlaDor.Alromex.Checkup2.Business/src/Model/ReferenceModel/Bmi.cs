/*
 * BMI cut-offs as doubles. Besides the rising normal, boundary and doubtful bounds,
 * LowWeightBoundaryMax marks the range below normal.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class Bmi
    {
        public double LowWeightBoundaryMax { get; set; }
        public double BmiNormalMin { get; set; }
        public double BmiNormalMax { get; set; }
        public double BmiBoundaryMin { get; set; }
        public double BmiBoundaryMax { get; set; }
        public double BmiDoubtMin { get; set; }
    }
}
