/*
 * Lists colonoscopy results for a patient visit from the INTENDOSCOPY source, converting rows with
 * ColonoscopyFactory into Endoscopy business models. Before querying, it asks the system-table DAO
 * for that table and returns an empty sequence if none comes back. Where the table is absent, no
 * endoscopy query is made at all.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.Endoscopy;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model.IntEndoscopy;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    [ExcludeFromCodeCoverage]
    public class ColonoscopyService : IColonoscopyService
    {
        private readonly IIntEndoscopyDao _intEndoscopyDao;

        private readonly ISysTableDao _sysTableDao;

        public ColonoscopyService()
        {
            _intEndoscopyDao = new DatabaseKernelFactory().GetInstance<IIntEndoscopyDao>();
            _sysTableDao = new DatabaseKernelFactory().GetInstance<ISysTableDao>();
        }

        public IEnumerable<BizModel> GetColonoscopyList(string patientNumber, int visitNumber)
        {
            // Only the null check uses this result; the record's contents are not read.
            var sysTable = _sysTableDao.GetSysTable("INTENDOSCOPY");

            if (sysTable == null)
            {
                return Enumerable.Empty<BizModel>();
            }

            // patientNumber is passed on as a string here, whereas the gastroscope path parses it
            // to int first.
            return _intEndoscopyDao.GetIntEndoscopyList(patientNumber, visitNumber)
                                    .Select(ColonoscopyFactory.GetBizModel);
        }
    }
}
