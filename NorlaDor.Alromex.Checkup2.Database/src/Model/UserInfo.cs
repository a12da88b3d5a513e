using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// A user of the host EMR (USERINFO), or a checkup doctor (CheckupDoctorInfo). RegiNum holds the resident
    /// number encrypted by the EMR.
    /// </summary>
    public class UserInfo
    {
        public string UserId { get; set; }
        public string Password { get; set; }
        public string UName { get; set; }
        public string Part { get; set; }
        /// <summary>
        /// "M" or "F".
        /// </summary>
        public string Gender { get; set; }
        public string RegiNum { get; set; }
        public DateTime? Birthday { get; set; }
        public string Tel { get; set; }
        public string PostNum { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// 1 for a doctor.
        /// </summary>
        public int Doctor { get; set; }
        public string YoyangNum { get; set; }
        public string PageNum { get; set; }
        public string HpNum { get; set; }
        public string Email { get; set; }
        public string School { get; set; }
        public string Graduate { get; set; }
        public string License { get; set; }
        public string SpLicense { get; set; }
        public string SpSubject { get; set; }
        /// <summary>
        /// 0 while the user may log in.
        /// </summary>
        public int AccessDeny { get; set; }
        public DateTime? JoinDate { get; set; }
        public DateTime? DischargeDate { get; set; }
        public int PwdInvalid { get; set; }
        public byte[] StampImg { get; set; }
    }
}
