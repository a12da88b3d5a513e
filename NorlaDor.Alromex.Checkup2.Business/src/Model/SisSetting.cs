/*
 * Groups the settings for an upload feature: an enable flag, login ID and password, a certificate
 * file path and password, and a menu-open mode.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using NorlaDor.Alromex.Checkup2.Common;

    public class SisSetting
    {
        public bool IsUseSisUpload { get; set; }
        public string SisLoginId { get; set; }
        public string SisLoginPwd { get; set; }
        public string SisCertFileFullPathId { get; set; }
        public string SisCertFilePwd { get; set; }
        public SisMenuOpenType SisMenuOpenType { get; set; }
    }
}
