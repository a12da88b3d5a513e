/*
 * Reception channels 0 to 4; each alias reuses one value, with DoNotReceive being Post (1).
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum NoticeReceptionTypes
    {
        None,

        Post,

        Email,

        Direct,

        Mobile,

        // Names the checkup form uses.
        DoNotReceive = Post,
        EmailTransmission = Email,
        ReceptionDesk = Direct,
        Kakaotalk = Mobile,
    }
}
