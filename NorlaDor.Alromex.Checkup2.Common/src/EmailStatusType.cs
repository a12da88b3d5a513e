/*
 * Email outcomes numbered 0 to 15 from None to NoSmtpFromAddress; ResultEtcChecked shares
 * DirectSent's 6, so either name may come back from ToString.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum EmailStatusType
    {
        None,
        Success,
        AgentError,
        NoReceptionId,
        FailToCreatePDF,
        NoEmailAddress,
        DirectSent,
        SmtpSendFail,
        NotEmailType,
        NoSmtpSetting,
        NoUseSmtp,
        NoSmtpHost,
        NoSmtpPort,
        NoSmtpUserId,
        NoSmtpPassword,
        NoSmtpFromAddress,

        ResultEtcChecked = DirectSent,
    }
}
