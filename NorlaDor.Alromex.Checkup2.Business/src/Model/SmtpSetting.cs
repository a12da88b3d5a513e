/*
 * Holds SMTP sending settings: an enable flag, two host strings and a port, login credentials, the
 * sender address, and daily and hourly limit values.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class SmtpSetting
    {
        public bool IsUseSmtp { get; set; }
        public string SelectedHost { get; set; }
        public string SmtpHost { get; set; }
        public int SmtpPort { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string FromAddress { get; set; }
        public int OneDayLimit { get; set; }
        public int OneHourLimit { get; set; }
    }
}
