/*
 * Converts claim records between the database entity and the CheckupClaim model in both
 * directions, copying the same seven fields each way. The only change of form is IsClaimCompleted,
 * which is an integer flag in the entity and a boolean in the model. Null input gives null.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    /// <summary>
    /// 청구서 Factory
    /// </summary>
    public static class CheckupClaimFactory
    {
        /// <summary>
        /// 청구서 DataEntity로 CheckupClaim 생성
        /// [DataEntity] - [Biz Model]
        /// </summary>
        /// <param name="checkupClaim">청구서</param>
        /// <returns>청구서 데이터 모델</returns>
        public static CheckupClaim GetBizModel(
            Database.Model.CheckupClaim checkupClaim)
        {
            if (checkupClaim == null)
            {
                return null;
            }

            // A claim counts as completed only when the stored flag equals 1, so a stored 2 reads
            // as false and is written back as 0 after a round trip.
            return new CheckupClaim()
            {
                ID = checkupClaim.ID,
                ClaimDate = checkupClaim.ClaimDate,
                FilePath = checkupClaim.FilePath,
                FileName = checkupClaim.FileName,
                IsClaimCompleted = checkupClaim.IsClaimCompleted == 1,
                ModifiedUserID = checkupClaim.ModifiedUserID,
                ModifiedDateTime = checkupClaim.ModifiedDateTime,
            };
        }

        /// <summary>
        /// 청구서 BizModel로 CheckupClaim 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupClaim">청구서</param>
        /// <returns>청구서 데이터 모델</returns>
        public static Database.Model.CheckupClaim GetDataModel(
            CheckupClaim checkupClaim)
        {
            if (checkupClaim == null)
            {
                return null;
            }

            // True becomes 1 and anything else becomes 0. ModifiedUserID and ModifiedDateTime are
            // copied from the model rather than stamped from the login user or the clock, so the
            // caller must set them.
            return new Database.Model.CheckupClaim()
            {
                ID = checkupClaim.ID,
                ClaimDate = checkupClaim.ClaimDate,
                FilePath = checkupClaim.FilePath,
                FileName = checkupClaim.FileName,
                IsClaimCompleted = checkupClaim.IsClaimCompleted == true ? 1 : 0,
                ModifiedUserID = checkupClaim.ModifiedUserID,
                ModifiedDateTime = checkupClaim.ModifiedDateTime,
            };
        }  
    }
}
