using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Database.DAO.Interface;
using NorlaDor.Alromex.Checkup2.Database.Database;
using NorlaDor.Alromex.Checkup2.Database.DI;
using BizModel = NorlaDor.Alromex.Checkup2.Business.Model.Patient;
using DbModel = NorlaDor.Alromex.Checkup2.Database.Model;

namespace NorlaDor.Alromex.Checkup2.Business.Service
{
    /// <summary>
    /// Builds patients from the PATIENT row and its PATIENT1 row; a patient missing either row is
    /// not returned.
    /// </summary>
    public class PatientService : IPatientService
    {
        private readonly IPatientDao _patientDao;

        private readonly IPatient1Dao _patient1Dao;

        public PatientService()
        {
            _patientDao = new DatabaseKernelFactory().GetInstance<IPatientDao>();
            _patient1Dao = new DatabaseKernelFactory().GetInstance<IPatient1Dao>();
        }

        public BizModel GetPatient(string patientNumber)
        {
            var patient = _patientDao.GetPatient(patientNumber);

            return patient == null ? null : PatientFactory.GetBizModel(patient, _patient1Dao.GetPatient1(patient.Cno));
        }

        /// <summary>
        /// pregi is the resident registration number as the claim file gives it (13 digits); it is
        /// looked up in the form the EMR stores it, encrypted in its 000000-0000000 layout.
        /// </summary>
        public BizModel GetPatientByPregi(string pregi)
        {
            var patient = _patientDao.GetPatientByPregi(AlromexDatabaseMethods.UbEncrypt(pregi?.Length == 13 ? pregi.Insert(6, "-") : pregi));

            return patient == null ? null : PatientFactory.GetBizModel(patient, _patient1Dao.GetPatient1(patient.Cno));
        }

        public IEnumerable<BizModel> GetPatients(string[] patientNumbers)
        {
            return GetBizModels(_patientDao.GetPatients(patientNumbers));
        }

        public async Task<BizModel> GetPatientAsync(string patientNumber)
        {
            var patient = await _patientDao.GetPatientAsync(patientNumber);

            return patient == null ? null : PatientFactory.GetBizModel(patient, await _patient1Dao.GetPatient1Async(patient.Cno));
        }

        public async Task<IEnumerable<BizModel>> GetSearchedPatientsAsync(string searchWord)
        {
            return GetBizModels(await _patientDao.GetSearchedPatientsAsync(searchWord));
        }

        /// <summary>
        /// Writes the telephone to PATIENT and the mobile number and email to PATIENT1; true when
        /// neither update failed.
        /// </summary>
        public bool UpdateContact(BizModel patient)
        {
            var telResult = _patientDao.UpdateTel(new DbModel.Patient
            {
                Cno = patient.PatientNumber,
                Tel = patient.Telephone
            });
            var tel2AndEmailResult = _patient1Dao.UpdateTel2AndEmail(new DbModel.Patient1
            {
                Cno = patient.PatientNumber,
                Tel2 = patient.Mobile,
                Email = patient.Email
            });

            return telResult >= 0 && tel2AndEmailResult >= 0;
        }

        /// <summary>
        /// Loads the PATIENT1 rows of all patients in one query and pairs them by patient number.
        /// </summary>
        private IEnumerable<BizModel> GetBizModels(IEnumerable<DbModel.Patient> patients)
        {
            var patientList = patients.ToList();
            var patient1s = _patient1Dao.GetPatient1s(patientList.Select(x => x.Cno).ToArray()).ToList();

            return patientList
                .Select(patient => PatientFactory.GetBizModel(patient, patient1s.FirstOrDefault(x => x.Cno == patient.Cno)))
                .Where(x => x != null)
                .ToList();
        }
    }
}
