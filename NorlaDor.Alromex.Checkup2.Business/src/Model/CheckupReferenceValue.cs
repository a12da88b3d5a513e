/*
 * Holds one reference-value record per ReferenceCategoryType. The values live in a Newtonsoft
 * JObject, so this class does not fix their shape; StartDate is a string, and deletion is only a
 * flag.
 */
using Newtonsoft.Json.Linq;
using System;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    public class CheckupReferenceValue
    {
        public int ID { get; set; }

        public ReferenceCategoryType ReferenceCategoryType { get; set; }

        public JObject ReferenceJObject { get; set; }

        public string StartDate { get; set; }

        public string Note { get; set; }

        public bool IsDeleted { get; set; }

        public string UserInfo { get; set; }

        public string ModifiedUserID { get; set; }

        public DateTime ModifiedDateTime { get; set; }
    }
}
