/*
 * Reply to a result-email send: a success flag and the reception it concerns.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel
{
    public class DdocdocSendResultEmailResponse
    {
        public bool result { get; set; }
        public string receptionId { get; set; }
    }
}
