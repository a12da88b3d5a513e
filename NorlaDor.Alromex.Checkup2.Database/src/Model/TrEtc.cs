namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// Results of one order, matched to its Tr by Wno and Ono.
    /// </summary>
    public class TrEtc
    {
        public int Wno { get; set; }
        public int Ono { get; set; }
        public string Sres1 { get; set; }
        public string Sres2 { get; set; }
        public string Mres { get; set; }
    }
}
