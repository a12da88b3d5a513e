/*
 * Integer fasting blood sugar cut-offs: normal up to NormalMax, a boundary range, and doubtful
 * from DoubtMin up.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class FastingBloodSugar
    {
        public int FastingBloodSugarNormalMax { get; set; }
        public int FastingBloodSugarBoundaryMin { get; set; }
        public int FastingBloodSugarBoundaryMax { get; set; }
        public int FastingBloodSugarDoubtMin { get; set; }
    }
}
