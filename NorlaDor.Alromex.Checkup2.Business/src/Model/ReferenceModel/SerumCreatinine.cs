/*
 * Creatinine cut-offs as doubles, with only a normal maximum and a doubtful minimum.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class SerumCreatinine
    {
        public double CreatinineNormalMax { get; set; }
        public double CreatinineDoubtMin { get; set; }
    }
}
