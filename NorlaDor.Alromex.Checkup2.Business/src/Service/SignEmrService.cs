/*
 * Fetches one SignEmr record for a visit number and encounter year through a constructor-resolved
 * DAO and converts it with SignEmrFactory.
 */
using System.Diagnostics.CodeAnalysis;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.SignEmr;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class SignEmrService : ISignEmrService
    {
        private readonly ISignEmrDao _signEmrDao;

        public SignEmrService()
        {
            _signEmrDao = new DatabaseKernelFactory().GetInstance<ISignEmrDao>();
        }

        public BizModel GetSignEmr(int visitNumber, int encounterYear)
        {
            // Whatever the DAO returns for this pair, including no record, is handed to the
            // factory unchanged.
            return SignEmrFactory.GetBizModel(_signEmrDao.GetSignEmr(visitNumber, encounterYear));
        }
    }
}
