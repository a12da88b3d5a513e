namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// A vital-sign group of the host EMR (VTGROUP), numbered by GNO.
    /// </summary>
    public class VtGroup
    {
        public int Gno { get; set; }
    }
}
