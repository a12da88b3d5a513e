/*
 * Holds the last serial number issued per year and content or data type combination; CreateDate is
 * a string.
 */
namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupSerial
    {
        public int ID { get; set; }
        public int Year { get; set; }
        public int CheckupContentTypeCodeID { get; set; }
        public int SamFileDataTypeCodeID { get; set; }
        public int SamFileDataDetailTypeCodeID { get; set; }

        public string CreateDate { get; set; }
        /// <summary>
        /// Holds the last number issued; nothing here increments it or guards it against concurrent
        /// use.
        /// </summary>
        public int LastSerial { get; set; }
    }
}
