/*
 * Links one checkup to one claim and one bill by their integer IDs, with the last modifier and
 * modification time.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;


    /// <summary>
    /// TABLE_CHECKUPCLAIMRELATION_ID,INT(10,0)<br />
    /// TABLE_CHECKUP_ID,INT(10,0), = TABLE_CHECKUP.ID
    /// </summary>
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
