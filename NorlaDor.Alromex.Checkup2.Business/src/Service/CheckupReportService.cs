/*
 * Saves one checkup report as an insert or an update, keyed by its CheckupID and ReportType. It
 * uses a report DAO and a sign-EMR DAO, which the constructor resolves from two separate
 * DatabaseKernelFactory instances.
 */
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    public class CheckupReportService : ICheckupReportService
    {
        private readonly ICheckupReportDao _checkupReportDao;
		private readonly ISignEmrDao _signEmrDao;

		public CheckupReportService()
        {
            _checkupReportDao = new DatabaseKernelFactory().GetInstance<ICheckupReportDao>();
	        _signEmrDao = new DatabaseKernelFactory().GetInstance<ISignEmrDao>();
		}


        public void Save(CheckupReport checkupReport)
        {
            // Whether an existing row is found decides the branch; only whether it is null is
            // used, not its contents.
            var oldResult = _checkupReportDao.Get(checkupReport.CheckupID, checkupReport.ReportType);
            // One data model is built before the branch and shared by every DAO call below.
            var checkupReportDataModel = CheckupReportFactory.GetDataModel(checkupReport);

            if (oldResult == null)
            {
                _checkupReportDao.Insert(checkupReportDataModel);
            }
            else
            {
                _checkupReportDao.Update(checkupReportDataModel);
				// Only the update path touches the sign-EMR DAO, so a first-time insert leaves the
				// edit state alone.
				_signEmrDao.UpdateEditState(checkupReportDataModel);
            }
        }
    }
}
