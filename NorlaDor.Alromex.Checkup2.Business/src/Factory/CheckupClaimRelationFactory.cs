/*
 * Copies claim relation records, which link a checkup, a claim and a bill by their IDs, between
 * the database entity and the business model. Both directions move the same six fields unchanged,
 * so a round trip keeps every value. Each direction returns null for null input.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Factory
{
    using NorlaDor.Alromex.Checkup2.Business.Model;

    /// <summary>
    /// 청구서 관계 FACTORY
    /// </summary>
    public static class CheckupClaimRelationFactory
    {
        /// <summary>
        /// 청구서 관계 DataEntity로 CheckupClaimRelation 생성
        /// [DataEntity] - [Biz Model]
        /// </summary>
        /// <param name="checkupClaimRelation">청구서</param>
        /// <returns>청구서 데이터 모델</returns>
        public static CheckupClaimRelation GetBizModel(
            Database.Model.CheckupClaimRelation checkupClaimRelation)
        {
            if (checkupClaimRelation == null)
            {
                return null;
            }

            // No conversion or lookup happens here, so IDs, including zero, pass through exactly
            // as stored.
            return new CheckupClaimRelation()
            {
                ID = checkupClaimRelation.ID,
                CheckupID = checkupClaimRelation.CheckupID,
                CheckupClaimID = checkupClaimRelation.CheckupClaimID,
                CheckupBillID = checkupClaimRelation.CheckupBillID,
                ModifiedUserID = checkupClaimRelation.ModifiedUserID,
                ModifiedDateTime = checkupClaimRelation.ModifiedDateTime,               
            };
        }

        /// <summary>
        /// 청구서 관계 BizModel로 CheckupClaimRelation 생성
        /// [Biz Model] - [Data Entity]
        /// </summary>
        /// <param name="checkupClaimRelation">청구서</param>
        /// <returns>청구서 데이터 모델</returns>
        public static Database.Model.CheckupClaimRelation GetDataModel(
            CheckupClaimRelation checkupClaimRelation)
        {
            if (checkupClaimRelation == null)
            {
                return null;
            }

            // The modifier and the time are taken from the model as they are, not stamped from the
            // login user or the clock, so a caller saving a new link has to fill them in itself.
            return new Database.Model.CheckupClaimRelation()
            {
                ID = checkupClaimRelation.ID,
                CheckupID = checkupClaimRelation.CheckupID,
                CheckupClaimID = checkupClaimRelation.CheckupClaimID,
                CheckupBillID = checkupClaimRelation.CheckupBillID,
                ModifiedUserID = checkupClaimRelation.ModifiedUserID,
                ModifiedDateTime = checkupClaimRelation.ModifiedDateTime,
            };

        }        
    }    
}
