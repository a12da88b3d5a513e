/*
 * Builds the CheckupClaim business model from a claim-bill row, which is the claim plus its
 * CheckupBillCount; this file has only the read direction.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    using NorlaDor.Alromex.Checkup2.Business.Model;

    /// <summary>
    /// 청구서 FACTORY
    /// </summary>
    public static class CheckupClaimBillFactory
    {
        /// <summary>
        /// 청구서 DataEntity로 CheckupClaim 생성
        /// [DataEntity] - [Biz Model]
        /// </summary>
        /// <param name="checkupClaimBill">청구서 데이터</param>
        /// <returns>청구서 데이터 모델</returns>
        public static CheckupClaim GetBizModel(
            Database.Model.CheckupClaimBill checkupClaimBill)
        {
            if (checkupClaimBill == null)
            {
                return null;
            }

            // Only a stored IsClaimCompleted of exactly 1 reads as completed; 0 or any other
            // number gives false.
            return new CheckupClaim()
            {
                ID = checkupClaimBill.ID,
                ClaimDate = checkupClaimBill.ClaimDate,
                FilePath = checkupClaimBill.FilePath,
                FileName = checkupClaimBill.FileName,
                IsClaimCompleted = checkupClaimBill.IsClaimCompleted == 1,
                ModifiedUserID = checkupClaimBill.ModifiedUserID,
                ModifiedDateTime = checkupClaimBill.ModifiedDateTime,
                CheckupBillCount = checkupClaimBill.CheckupBillCount,
            };
        }
    }
}
