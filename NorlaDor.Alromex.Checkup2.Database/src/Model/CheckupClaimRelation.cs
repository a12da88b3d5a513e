/*
 * Links one checkup, one claim and one bill through their int IDs, with the user and time of the
 * last change.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupClaimRelation
    {
        public int ID { get; set; }
        public int CheckupID { get; set; }
        public int CheckupClaimID { get; set; }
        public int CheckupBillID { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
    }
}
