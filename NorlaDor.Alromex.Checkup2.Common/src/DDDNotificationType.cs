/*
 * Three notification channels 0 to 2; Post is the default, 0.
 */
namespace NorlaDor.Alromex.Checkup2.Common
{
    public enum DDDNotificationType
    {
        //우편
        Post,
        //이메일
        Email,
        //똑닥톡
        DDocDoc,
    }
}
