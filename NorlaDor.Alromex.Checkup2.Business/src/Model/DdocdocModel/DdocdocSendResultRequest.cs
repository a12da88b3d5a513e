/*
 * Request to email one reception's checkup result: the address, year, age and gender, and paths to
 * the result file and two data files.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel
{
    // 결과지 EMAIL 전송 요청 모델
    public class DdocdocSendResultRequest
    {
        public string receptionId { get; set; }
        public string email { get; set; }
        
        public int checkupYear { get; set; }
        public int age { get; set; }
        public string gender { get; set; }
        
        public string checkupResultFilePath { get; set; }
        public string checkupResultDataFilePath { get; set; }
        public string checkupResultUnidentifiableDataFilePath { get; set; }

        /// <summary>
        /// Defaults to the send-result command, so callers fill only the data fields.
        /// </summary>
        public string command { get; set; } = "SendCheckupResultToDdocdoc";
            }
}
