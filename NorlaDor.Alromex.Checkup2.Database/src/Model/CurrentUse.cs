namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// Maps a PC to the patient currently open on it.
    /// </summary>
    public class CurrentUse
    {
        // <summary>
        // PC 고유의 ID
        // </summary>
        public string PcId { get; set; }

        // <summary>
        // 환자번호
        // </summary>
        public string CNO { get; set; }            
    }
    
}
