/*
 * Returns a checkup's patient history to script callers as JSON, fetched through the
 * IPatientWorkflow resolved at construction using the patient number of the Checkup passed in. Any
 * failure is logged and returns an empty string.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class PrescriptionHistoryBridge
    {
        private readonly Checkup _checkup;
		private readonly IPatientWorkflow _patientWorkflow;
        public PrescriptionHistoryBridge(Checkup checkup)
        {
            _checkup = checkup;
			_patientWorkflow = DependencyResolver.Get<IPatientWorkflow>();
		}

        /// <summary>
        /// 환자 이력 조회하기
        /// </summary>
        /// <returns> 환자 이력 json 배열</returns>
        public string GetPatientHistory()
        {
            try
            {
                // 담당의 구분 없이 조회
				return JsonConvert.SerializeObject(_patientWorkflow.GetPatientHistory(_checkup.PatientNumber, ""));
			}
			catch (Exception e) { LogService.Instance.Error(e);
                // JsonConvert never yields an empty string, so "" signals a failed lookup rather
                // than an empty history.
                return string.Empty;
            }
        }
    }
}
