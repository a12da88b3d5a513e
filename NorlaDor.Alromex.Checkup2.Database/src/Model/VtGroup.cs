namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// A vital-sign group of the host EMR (VTGROUP), numbered by GNO, with its name, its place in the list and the
    /// names of its measurements N1 to N10 (empty where unused).
    /// </summary>
    public class VtGroup
    {
        public int Gno { get; set; }
        public string GName { get; set; }
        public int OrderNo { get; set; }
        public string N1 { get; set; }
        public string N2 { get; set; }
        public string N3 { get; set; }
        public string N4 { get; set; }
        public string N5 { get; set; }
        public string N6 { get; set; }
        public string N7 { get; set; }
        public string N8 { get; set; }
        public string N9 { get; set; }
        public string N10 { get; set; }
    }
}
