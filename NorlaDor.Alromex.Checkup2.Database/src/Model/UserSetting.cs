using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    /// <summary>
    /// A per-user setting of a module. Type is the number of a UserSettingTypes member.
    /// </summary>
    public class UserSetting
    {
        public int ID { get; set; }
        public string UserID { get; set; }
        public string Module { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
        public int Type { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
