/*
 * Represents one claim record with its file location, completion flag and modifier stamp, plus the
 * bills it covers and any child claims.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NorlaDor.Alromex.Checkup2.Common;


    /// <summary>
    /// 청구내역
    /// </summary>
    public class CheckupClaim : System.ICloneable
    {
        /// <summary>
        /// INT(10,0)
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// DATE
        /// </summary>
        public DateTime ClaimDate { get; set; }

        /// <summary>
        /// NVARCHAR(262), 청구파일폴더경로
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// NVARCHAR(256)
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// BIT, 청구완료상태<br />
        /// 미청구 = 0<br />
        /// 청구 = 1
        /// </summary>
        public bool IsClaimCompleted { get; set; }

        /// <summary>
        /// NVARCHAR(100)
        /// </summary>
        public string ModifiedUserID { get; set; }

        /// <summary>
        /// DATETIME
        /// </summary>
        public DateTime ModifiedDateTime { get; set; }

        /// <summary>
        /// Starts as an empty sequence rather than null, so callers can enumerate it at once.
        /// </summary>
        public IEnumerable<CheckupBill> CheckupBills { get; set; } = Enumerable.Empty<CheckupBill>();
        /// <summary>
        /// Starts as a new empty list, so children can be added without creating it first.
        /// </summary>
        public List<CheckupClaim> ChildCheckupClaimList { get; set; } = new List<CheckupClaim>();

        public bool IsChecked { get; set; }

        public ModifiedStatus Status { get; set; }

        /// <summary>
        /// Explicit interface member that sends ICloneable callers to the typed Clone, so both
        /// paths return the same copy.
        /// </summary>
        object ICloneable.Clone()
        {
            return this.Clone();
        }

        public CheckupClaim Clone()
        {
            // MemberwiseClone copies one level deep: the copy shares the original's CheckupBills
            // sequence and ChildCheckupClaimList instance, so adding a child through the copy also
            // adds it to the original, while assigning a new list to the copy does not.
            var claim = this.MemberwiseClone() as CheckupClaim;
            return claim;
        }

        /// <summary>
        /// Stored on its own; nothing in this class keeps it equal to the number of items in
        /// CheckupBills.
        /// </summary>
        public int CheckupBillCount { get; set; }
    }
}
