/*
 * Holds one per-user module setting, with its type and value stored as strings.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class ModuleSetting
    {
        public int ID { get; set; }
        public string UserID { get; set; }
        public string Module { get; set; }
        public string Type { get; set; }
        public string Value { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
