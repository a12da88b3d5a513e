/*
 * Holds claim file records and a combined claim-with-bill shape; the two classes share field names
 * but not a base type.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Database.Model
{
    public class CheckupClaim
    {
        public int ID { get; set; }
        public DateTime ClaimDate { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// An int flag, while IsDeleted beside it is a bool.
        /// </summary>
        public int IsClaimCompleted { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
        public bool IsDeleted { get; set; }
    }
    /// <summary>
    /// Copies the CheckupClaim fields, minus IsDeleted, and adds the bill fields plus
    /// CheckupBillCount. Because it neither inherits nor contains either class, a field added to
    /// CheckupClaim or CheckupBill must be added here by hand.
    /// </summary>
    public class CheckupClaimBill
    {
        public int ID { get; set; }
        public DateTime ClaimDate { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public int IsClaimCompleted { get; set; }
        public string ModifiedUserID { get; set; }
        public DateTime ModifiedDateTime { get; set; }
        public int CheckupBillCount { get; set; }
        public int Year { get; set; }
        public string PatientNumber { get; set; }
        public int VisitNumber { get; set; }
        public int CheckupContentTypeCodeID { get; set; }
        public int SamFileDataTypeCodeID { get; set; }
        public int SamFileDataDetailTypeCodeID { get; set; }
        public int CheckupBillTypeCodeID { get; set; }
        public int Cost { get; set; }
    }
}
