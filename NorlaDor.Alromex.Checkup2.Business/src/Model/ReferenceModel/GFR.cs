/*
 * GFR cut-offs with only a normal maximum and a doubtful minimum, and no boundary range.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.ReferenceModel
{
    public class GFR
    {
        public int GFRNormalMax { get; set; }
        public int GFRDoubtMin { get; set; }
    }
}
