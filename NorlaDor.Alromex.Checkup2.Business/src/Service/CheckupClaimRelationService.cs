/*
 * Reads and saves the relation rows attached to checkup claims through a constructor-resolved DAO,
 * mapping models with CheckupClaimRelationFactory. Relations can be fetched for one claim id or
 * for an array of claim ids in a single call. Save chooses insert or update from the ID alone
 * rather than from a status flag, and writes the inserted row's returned value back into the
 * model.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupClaimRelation;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.CheckupClaimRelation;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class CheckupClaimRelationService : ICheckupClaimRelationService
    {
        private readonly ICheckupClaimRelationDao _checkupClaimRelationDao;

        public CheckupClaimRelationService()
        {
            _checkupClaimRelationDao = new DatabaseKernelFactory().GetInstance<ICheckupClaimRelationDao>();
        }

        public IEnumerable<BizModel> GetCheckupClaimRelations(int checkupClaimID)
        {
            return _checkupClaimRelationDao.GetCheckupClaimRelations(checkupClaimID).Select(CheckupClaimRelationFactory.GetBizModel);
        }

        public IEnumerable<BizModel> GetCheckupClaimRelationsByClaimIds(int[] checkupClaimIDs)
        {
            return _checkupClaimRelationDao.GetCheckupClaimRelationsByClaimIds(checkupClaimIDs).Select(CheckupClaimRelationFactory.GetBizModel);
        }

        public void Save(IEnumerable<BizModel> checkupClaimRelations)
        {
            foreach (var checkupClaimRelation in checkupClaimRelations)
            {
                // An ID of zero or less marks an unsaved relation: a new object with the default
                // ID 0 is inserted, while one with ID 12 is updated. Because Insert's result is
                // assigned to ID, a second Save of the same list updates instead of inserting
                // again, provided the DAO returned a positive number.
                if (checkupClaimRelation.ID <= 0)
                {
                    checkupClaimRelation.ID = Insert(checkupClaimRelation);
                }
                else
                {
                    // Every relation with a positive ID is written again, whether or not it
                    // changed.
                    Update(checkupClaimRelation);
                }
            }
        }

        public int Insert(BizModel checkupClaimRelation)
        {
            return _checkupClaimRelationDao.Insert(CheckupClaimRelationFactory.GetDataModel(checkupClaimRelation));
        }

        public void Update(BizModel checkupClaimRelation)
        {
            _checkupClaimRelationDao.Update(CheckupClaimRelationFactory.GetDataModel(checkupClaimRelation));
        }

        public void Delete(BizModel checkupClaimRelation)
        {
            // Unlike the bill service's Delete, the whole model is converted and handed to the
            // DAO, not just the ID.
            _checkupClaimRelationDao.Delete(CheckupClaimRelationFactory.GetDataModel(checkupClaimRelation));
        }
    }
}
