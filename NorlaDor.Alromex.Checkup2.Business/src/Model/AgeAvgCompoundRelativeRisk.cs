/*
 * Pairs an age band, given by a start age and an end age, with one relative-risk value for males
 * and one for females; the constructor only copies its four arguments.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class AgeAvgCompoundRelativeRisk
    {
        public int StartAge { get; set; }
        public int EndAge { get; set; }
        public double MaleRisk { get; set; }
        public double FemaleRisk { get; set; }

        public AgeAvgCompoundRelativeRisk(int startAge, int endAge, double maleRisk, double femaleRisk)
        {
            this.StartAge = startAge;
            this.EndAge = endAge;
            this.MaleRisk = maleRisk;
            this.FemaleRisk = femaleRisk;
        }
    }

}
