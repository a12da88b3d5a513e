using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    /// <summary>
    /// Fetches what the host EMR recorded for a checkup visit: exam results of its orders and the
    /// gastroscopy and colonoscopy findings.
    /// </summary>
    public class AlromexFetchWorkflow : IAlromexFetchWorkflow
    {
        /// <summary>
        /// Claim code of the serum creatinine exam.
        /// </summary>
        private const string SerumCreatinineCode = "D2280";

        private readonly IMedicalOrderService _medicalOrderService;
        private readonly IGastroscopeService _gastroscopeService;
        private readonly IColonoscopyService _colonoscopyService;

        public AlromexFetchWorkflow()
        {
            _medicalOrderService = DependencyResolver.Get<IMedicalOrderService>();
            _gastroscopeService = DependencyResolver.Get<IGastroscopeService>();
            _colonoscopyService = DependencyResolver.Get<IColonoscopyService>();
        }

        /// <summary>
        /// Exam results of the checkup's outpatient visit, keyed by claim code (e.g. "D2251" for
        /// the urine exam). Orders without a result are left out; for a code ordered twice the
        /// later order wins. Serum creatinine is cut, or rounded, to one decimal place.
        /// </summary>
        public Task<JObject> GetExamsAsync(Checkup checkup, bool isBloodSerumCreatinineTruncate)
        {
            return Task.Run(() =>
            {
                var exams = new JObject();
                var orders = _medicalOrderService.GetMedicalOrders(환자구분.외래, checkup.EncounterYear, checkup.VisitNumber)
                    .Where(x => !string.IsNullOrWhiteSpace(x.ClaimCode) && !string.IsNullOrWhiteSpace(x.ExaminationResult1))
                    .OrderBy(x => x.Sequence);

                foreach (var order in orders)
                {
                    var result = order.ExaminationResult1.Trim();
                    if (order.ClaimCode == SerumCreatinineCode
                        && double.TryParse(result, NumberStyles.Float, CultureInfo.InvariantCulture, out var creatinine))
                    {
                        creatinine = isBloodSerumCreatinineTruncate
                            ? Math.Truncate(creatinine * 10) / 10
                            : Math.Round(creatinine, 1, MidpointRounding.AwayFromZero);
                        result = creatinine.ToString("0.0", CultureInfo.InvariantCulture);
                    }

                    exams[order.ClaimCode] = result;
                }

                return exams;
            });
        }

        /// <summary>
        /// The newest gastroscopy of the checkup's visit, or null when there is none.
        /// </summary>
        public Task<Gastroscope> GetGastroscopeAsync(Checkup checkup)
        {
            return Task.Run(() => _gastroscopeService.GetGastroscopeList(checkup.PatientNumber, checkup.VisitNumber)
                .OrderByDescending(x => x.JsDate)
                .ThenByDescending(x => x.SNO)
                .FirstOrDefault());
        }

        public TumEndoscopy OrganizeGastroscopeOpinions(TumEndoscopy tumEndoscopy)
        {
            return _gastroscopeService.OrganizeGastroscopeOpinions(tumEndoscopy);
        }

        public Task<IEnumerable<Endoscopy>> GetColonoscopyListAsync(Checkup checkup)
        {
            return Task.Run(() => _colonoscopyService.GetColonoscopyList(checkup.PatientNumber, checkup.VisitNumber));
        }
    }
}
