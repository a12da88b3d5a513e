namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    /// <summary>
    /// Settings for the image-upload portal. Both strings can be null when IsAvocadoUse is false.
    /// </summary>
    public class AvocadoAuth
    {
        public bool IsAvocadoUse { get; set; }

        /// <summary>
        /// 회원사의 고유 ID로 권역을 구분하기 위한 값.
        /// </summary>
        public string HospitalId { get; set; }

        /// <summary>
        /// API USER ID 및 전송 Tool
        /// ID에서 파생되는 API 인증에 필요한 값
        /// </summary>
        public string AuthNumber { get; set; }
    }
}
