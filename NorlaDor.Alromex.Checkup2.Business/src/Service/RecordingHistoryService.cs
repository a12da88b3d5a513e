/*
 * Wraps the recording-history DAO. The history query gets an extra checkup flag read from a
 * hospital option, and the doctor-UID lookups pass straight through. One DAO instance, resolved in
 * the constructor, serves every call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.RecordingHistory;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Reads the visit history of a patient and the doctor of each visit.
    /// </summary>
    public class RecordingHistoryService : IRecordingHistoryService
    {
        private readonly IRecordingHistoryDao _recordingHistoryDao;

        public RecordingHistoryService()
        {
            _recordingHistoryDao = new DatabaseKernelFactory().GetInstance<IRecordingHistoryDao>();
        }

        public IEnumerable<BizModel> GetRecordingHistory(환자구분 patientClass, string patientNumber, DateTime begin, DateTime end)
        {
            // Whether the hospital uses checkups comes from the "USE GUMJIN" option of FINALE.
            var useCheckUp = Meta.GetOptionFinale(Constants.FOptionKeys.UseGumjin).Value == "1";

            // The option is read on each call, so a change applies to the next query. Only the
            // exact string "1" sets the flag; any other value, such as "Y", passes false.
            return _recordingHistoryDao.GetRecordingHistory(patientClass, patientNumber, useCheckUp, begin, end)
                .Select(RecordingHistoryFactory.GetBizModel);
        }

        public string GetDoctorUid(string year, string visitNumber, string patientNumber)
        {
            return _recordingHistoryDao.GetDoctorUid(year, visitNumber, patientNumber);
        }

        /// <summary>
        /// Batch form: the whole encounter list goes to the DAO in one call, and what it returns
        /// comes back without any factory mapping.
        /// </summary>
        public IEnumerable<Encounter> GetDoctorUid(IEnumerable<Encounter> encounters)
        {
            return _recordingHistoryDao.GetDoctorUid(encounters);
        }
    }
}
