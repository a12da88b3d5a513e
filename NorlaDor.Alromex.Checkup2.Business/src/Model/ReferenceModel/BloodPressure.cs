/*
 * Integer cut-offs for blood pressure, kept separately for the systolic and diastolic readings.
 * Each reading has the same four bounds: a normal maximum, a boundary range, and a doubtful
 * minimum.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class BloodPressure
    {
        public int SystoleNormalMax { get; set; }
        public int SystoleBoundaryMin { get; set; }
        public int SystoleBoundaryMax { get; set; }
        public int SystoleDoubtMin { get; set; }
        public int DiastoleNormalMax { get; set; }
        public int DiastoleBoundaryMin { get; set; }
        public int DiastoleBoundaryMax { get; set; }
        public int DiastoleDoubtMin { get; set; }
    }
}
