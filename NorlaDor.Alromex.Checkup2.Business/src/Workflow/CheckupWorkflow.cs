/*
 * Coordinates checkup data across the checkup, result, patient, report, questionnaire and
 * recording-history services, all resolved once in the constructor. Read methods load checkups
 * first, then attach the patient, result rows and sometimes a doctor uid, and drop any checkup
 * whose patient is not found. SaveCheckupResult upserts one result row and may flag
 * colorectal-cancer targets. It then deletes result rows for categories the checkup no longer
 * uses, recomputes the status, clears print and email markers and saves the checkup.
 * SaveCheckupReport renders one HTML report per mapped detail type and stores it encoded.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class CheckupWorkflow : ICheckupWorkflow
    {
        private readonly ICheckupService _checkupService;
        private readonly ICheckupResultService _checkupResultService;

        private readonly IPatientService _patientService;
        private readonly ICheckupReportService _checkupReportService;
        private readonly ICheckupQuestionnaireService _checkupQuestionnaireService;
        private readonly IRecordingHistoryService _recordingHistoryService;


        public CheckupWorkflow()
        {
            _checkupService = DependencyResolver.Get<ICheckupService>();
            _checkupResultService = DependencyResolver.Get<ICheckupResultService>();
            _patientService = DependencyResolver.Get<IPatientService>();
            _checkupReportService = DependencyResolver.Get<ICheckupReportService>();

            _checkupQuestionnaireService = DependencyResolver.Get<ICheckupQuestionnaireService>();

            _recordingHistoryService = DependencyResolver.Get<IRecordingHistoryService>();
        }

        public Checkup GetCheckup(int checkupId, bool isDoctorSearch = false)
        {
            // A missing checkup and a checkup whose patient is missing both yield null, so the
            // caller cannot tell the two cases apart.
            var checkup = _checkupService.GetCheckup(checkupId);
            if (checkup == null)
            {
                return null;
            }

            checkup.Patient = _patientService.GetPatient(checkup.PatientNumber);
            if (checkup.Patient == null)
            {
                return null;
            }

            checkup.CheckupResults = _checkupResultService.GetAll(checkup.ID);
            // This looks up the doctor uid by the year of CheckupDate as a string, the visit
            // number and the patient number. The list method matches on EncounterYear instead.
            // Without doctor search the uid is "" rather than null.
            checkup.DoctorUid = isDoctorSearch ? _recordingHistoryService.GetDoctorUid(checkup.CheckupDate.Year.ToString(), checkup.VisitNumber.ToString(), checkup.PatientNumber) : "";
            return checkup;
        }

        public async Task<IEnumerable<Checkup>> GetCheckupsAsync(DateTime from, DateTime to, bool isDoctorSearch = false)
        {
            // Checkups whose details include InvalidExam are removed before any lookup. Patients,
            // results and doctor uids are then each fetched in one batched call for all remaining
            // checkups, not one call per checkup.
            var checkups = (await _checkupService.GetCheckupsAsync(from, to)).Where(x => !x.CheckupDetails.Contains(CheckupDetailTypes.InvalidExam)).ToList();
            var patients = _patientService.GetPatients(checkups.Select(x => x.PatientNumber).ToArray()).ToList();
            var checkupResults = _checkupResultService.GetCheckupResults(checkups.Select(x => x.ID).ToArray()).ToList();
            var doctorUids = _recordingHistoryService.GetDoctorUid(checkups.Select(x => new Encounter
                                                                                                                        {
                                                                                                                            Year = x.EncounterYear,
                                                                                                                            Wno = x.VisitNumber            
                                                                                                                        })).ToList();
            foreach (Checkup checkup in checkups)
            {
                checkup.Patient = patients.FirstOrDefault(x => x.PatientNumber == checkup.PatientNumber);
                // This is a deferred LINQ Where over the shared result list, so it is evaluated
                // each time CheckupResults is enumerated.
                checkup.CheckupResults = checkupResults.Where(x => x.CheckupID == checkup.ID);
                // When no matching encounter is found, the null-conditional leaves DoctorUid null.
                checkup.DoctorUid = doctorUids.FirstOrDefault(x => x.Year == checkup.EncounterYear && x.Wno == checkup.VisitNumber)?.DoctorUid;
            }
            // Checkups with no matching patient are dropped only here, after their results and
            // doctor uids were already fetched.
            return checkups.Where(x => x.Patient != null);
        }

        public IEnumerable<Checkup> GetCheckups(string patientNumber)
        {
            // Unlike the date-range query, this one keeps InvalidExam checkups and sets no doctor
            // uid.
            var checkups = _checkupService.GetCheckupsByPatientNumber(patientNumber).ToList();
            var patients = _patientService.GetPatients(checkups.Select(x => x.PatientNumber).ToArray()).ToList();
            var checkupResults = _checkupResultService.GetCheckupResults(checkups.Select(x => x.ID).ToArray()).ToList();

            foreach (Checkup checkup in checkups)
            {
                checkup.Patient = patients.FirstOrDefault(x => x.PatientNumber == checkup.PatientNumber);
                checkup.CheckupResults = checkupResults.Where(x => x.CheckupID == checkup.ID);
            }
            return checkups.Where(x => x.Patient != null);
        }

        public async Task<IEnumerable<Checkup>> GetCheckupsAsync(string patientNumber)
        {
            // Only the checkup query is awaited; the patient and result lookups after it run
            // synchronously.
            var checkups = (await _checkupService.GetCheckupsByPatientNumberAsync(patientNumber)).ToList();
            var patients = _patientService.GetPatients(checkups.Select(x => x.PatientNumber).ToArray()).ToList();
            var checkupResults = _checkupResultService.GetCheckupResults(checkups.Select(x => x.ID).ToArray()).ToList();
            foreach (Checkup checkup in checkups)
            {
                checkup.Patient = patients.FirstOrDefault(x => x.PatientNumber == checkup.PatientNumber);
                checkup.CheckupResults = checkupResults.Where(x => x.CheckupID == checkup.ID);
            }

            return checkups.Where(x => x.Patient != null);
        }

        public bool UpdateCheckup(Checkup checkup)
        {
            // A non-negative update count is treated as success.
            return _checkupService.Update(checkup) >= 0;
        }

        public bool UpdatePatientContact(Checkup checkup)
        {
            // Only checkup.Patient is used; the checkup's own fields are not saved here.
            return _patientService.UpdateContact(checkup.Patient);
        }

        public bool SaveCheckupResult(Checkup checkup, CheckupResultCategoryDetailTypes categoryDetailType, string result, bool isCompleted)
        {
            // Null or blank input returns false before any storage call is made.
            if (checkup == null)
            {
                return false;
            }
            if (string.IsNullOrWhiteSpace(result))
            {
                return false;
            }

            try
            {
                //검진결과 insert
                var checkupResult = _checkupResultService.GetCheckupResult(checkup.ID, categoryDetailType);
                if (checkupResult == null)
                {
                    // A new row starts with empty Questions and an empty JSON array in Decisions.
                    // Its status is Completed when isCompleted is true and Confirmed otherwise;
                    // the existing-row branch below uses the same mapping.
                    checkupResult = new CheckupResult
                    {
                        CheckupID = checkup.ID,
                        CategoryDetailType = categoryDetailType,
                        Questions = "",
                        Results = result,
                        Decisions = "[]",
                        ResultStatus = isCompleted ? CheckupResultStatusTypes.Completed : CheckupResultStatusTypes.Confirmed,
                        ModifiedUserID = Meta.LoginUser.UserId,
                        ModifiedDateTime = DateTime.Now
                    };
                    if (_checkupResultService.Insert(checkupResult) < 0)
                    {
                        return false;
                    }
                }
                else
                {
                    checkupResult.Results = result;
                    checkupResult.ResultStatus = isCompleted ? CheckupResultStatusTypes.Completed : CheckupResultStatusTypes.Confirmed;
                    checkupResult.ModifiedUserID = Meta.LoginUser.UserId;
                    checkupResult.ModifiedDateTime = DateTime.Now;

                    if (_checkupResultService.Update(checkupResult) < 0)
                    {
                        return false;
                    }
                }

                //국가암검진 체크
                var json = categoryDetailType == CheckupResultCategoryDetailTypes.ColorectalCancer
                    ? result
                    : checkup.CheckupResults.SingleOrDefault(x => x.CategoryDetailType == CheckupResultCategoryDetailTypes.ColorectalCancer)?.Results;
                // When the colorectal category itself is being saved, the JSON comes from the new
                // result. Otherwise it comes from checkup.CheckupResults as already loaded in
                // memory. If more than one colorectal row is present, SingleOrDefault throws, and
                // the catch turns that into false.
                if (!string.IsNullOrWhiteSpace(json))
                {
                    var colorectalCancer = JsonConvert.DeserializeObject<ColorectalCancer>(json);

                    //대변 체크
                    if (!string.IsNullOrWhiteSpace(colorectalCancer.ObColorectalCancerResult)) //coyet_fit결과값 존재
                    {
                        // The flag is only raised from None to Target, never lowered. The change
                        // stays in memory until the checkup update at the end of this method.
                        if (checkup.OccultBloodExamType == CancerSharingTypes.None)            //대상여부가 꺼져있으면
                        {
                            checkup.OccultBloodExamType = CancerSharingTypes.Target;           //대상여부 켬
                        }
                    }

                    //대장내시경 체크
                    if (!string.IsNullOrWhiteSpace(colorectalCancer.CsColorectalCancerResult)) //cs_fit결과값 존재
                    {
                        if (checkup.ColonoscopyType == CancerSharingTypes.None)                //대상여부가 꺼져있으면
                        {
                            checkup.ColonoscopyType = CancerSharingTypes.Target;               //대상여부 켬
                        }
                    }
                }


                #region 검진 완료, 검진 결과지 발행여부, 발행일자, 검진 결과서 이메일 전송여부, 이메일 전송일자 체크 로직
                //검진결과 조회                

                IEnumerable<CheckupResult> checkupResults = new List<CheckupResult>();
                // These are the result categories the current checkup requires, as derived by
                // CheckupUtil.
                IEnumerable<CheckupResultCategoryDetailTypes> checkupResultTypes = CheckupUtil.GetCheckupResultDetailTypes(checkup);

                // The rows are read again from storage so that the row inserted or updated above
                // is included.
                foreach (CheckupResult tempCheckupResult in _checkupResultService.GetAll(checkup.ID))
                {
                    // Rows whose category is not required are deleted as a side effect of saving,
                    // and the delete result is not checked.
                    if (checkupResultTypes.Contains(tempCheckupResult.CategoryDetailType))
                    {
                        checkupResults = checkupResults.Concat(new[] { tempCheckupResult });
                    }
                    else
                    {
                        //사용하지 않는 Data 삭제
                        _checkupResultService.Delete(tempCheckupResult.ID);
                    }
                }

                //2023.03.27 - 해당 아래 로직 대신 ResultStatus = CheckupResultStatusTypes.Completed 이 하나라도 없을 경우 CheckupStatus = CheckupStatusTypes.InspectedExamination  으로 처리
                checkup.CheckupStatus = (checkupResults.Count() == checkupResultTypes.Count()
                                     && checkupResults.All(x => x.ResultStatus == CheckupResultStatusTypes.Completed)) ?
                                      CheckupStatusTypes.CheckupCompleted : CheckupStatusTypes.InspectedExamination;
                // The status set above is CheckupCompleted only when the kept rows match the
                // required count and every row is Completed. For example, with 3 required types
                // and 3 rows of which one is Confirmed, the status is InspectedExamination. Every
                // successful result save also resets these four timestamps to DateTime.MinValue.
                checkup.ResultSentByEmailAt = checkup.AvocadoPrintedAt = checkup.PrintedAt = checkup.ResultNotificationDate = DateTime.MinValue;
                checkup.AvocadoStatus = 0;              //ResultSentByEmailAt을 DateTime.MinValue 했기 때문에 AvocadoStatus도 0으로 초기화
                checkup.EmailStatus = EmailStatusType.None; //ResultSentByEmailAt을 DateTime.MinValue 했기 때문에 EmailStatus도 0으로 초기화

                // This single update saves the colorectal flags, the recomputed status and the
                // cleared markers together.
                return (_checkupService.Update(checkup) >= 0);
                #endregion

            }
            catch (Exception ex)
            {
                // If the method fails after the result row was written, that row stays saved while
                // the method still returns false.
                LogService.Instance.Error(ex);
            }
            return false;
        }

        public bool DeleteCheckupResult(CheckupResult checkupResult)
        {
            // A non-negative delete count means success.
            return _checkupResultService.Delete(checkupResult.ID) >= 0;
        }

        public void UpdateNotificationDateAndPrintStatus(Checkup checkup) //통합DB연계. 출력여부(문진표 + 결과설명서+검진결과서 출력)
        {
            // An existing notification date is kept; today's date is filled in only when the field
            // is still MinValue.
            checkup.ResultNotificationDate = checkup.ResultNotificationDate.Equals(DateTime.MinValue) ? DateTime.Today : checkup.ResultNotificationDate;
            // Status moves forward to ResultNotified unless it is already ResultPrintCompleted,
            // SendEmail or ResultNotified. For example, InspectedExamination becomes
            // ResultNotified, while SendEmail stays as it is.
            checkup.CheckupStatus = checkup.CheckupStatus.In(CheckupStatusTypes.ResultPrintCompleted, CheckupStatusTypes.SendEmail, CheckupStatusTypes.ResultNotified)
                                    ? checkup.CheckupStatus
                                    : CheckupStatusTypes.ResultNotified;
            // PrintedAt is overwritten on every call, unlike the notification date.
            checkup.PrintedAt = DateTime.Now;
            // The bool returned by UpdateCheckup is discarded, so this method gives no sign of
            // failure.
            UpdateCheckup(checkup);
        }

        public void SaveCheckupReport(Checkup checkup, bool isRegiNumMasking)
        {
            // Each detail type yields its own report save, so a checkup with several types
            // produces several reports.
            foreach (CheckupDetailTypes checkupDetailTypes in checkup.CheckupDetails)
            {
                CheckupReportType? reportType = null;
                switch (checkupDetailTypes)
                {
                    case CheckupDetailTypes.InitialExam:
                        // InitialExam uses the SeventyExam report when IsLifeTurningPoint is set.
                        reportType = checkup.IsLifeTurningPoint ? CheckupReportType.SeventyExam : CheckupReportType.InitialExam;
                        break;
                    case CheckupDetailTypes.ElderlyExam:
                        reportType = CheckupReportType.ElderlyExam;
                        break;
                    case CheckupDetailTypes.YouthExam:
                        reportType = CheckupReportType.YouthExam;
                        break;
                    case CheckupDetailTypes.InfantExam:
                        reportType = CheckupReportType.InfantExam;
                        break;
                    case CheckupDetailTypes.CancerExam:
                        reportType = CheckupReportType.CancerExam;
                        break;
                    case CheckupDetailTypes.GeneralInused:
                        reportType = CheckupReportType.GeneralExam;
                        break;
                    // GeneralInused and GeneralEmployee share the GeneralExam report type, so a
                    // checkup with both saves two GeneralExam reports.
                    case CheckupDetailTypes.GeneralEmployee:
                        reportType = CheckupReportType.GeneralExam;
                        break;
                    case CheckupDetailTypes.ClinicalTrialsInused: // 검진유형 ClinicalTrialsInused(지원사업-임상시험 사후관리(실사용자))
                        reportType = CheckupReportType.ClinicalTrialsInused;
                        break;
                }
                // A detail type without a report mapping is skipped; later detail types are still
                // saved.
                if (reportType == null)
                {
                    continue;
                }
                // The HTML is rendered with a stamp and with masking per isRegiNumMasking. It is
                // stored as UTF-16 (Encoding.Unicode) bytes in Base64, so readers must decode it
                // the same way.
                var checkupReport = new CheckupReport()
                {
                    CheckupID = checkup.ID,
                    CheckupDate = checkup.CheckupDate,
                    PatientNumber = checkup.PatientNumber,
                    EncounterYear = checkup.EncounterYear,
                    VisitNumber = checkup.VisitNumber,
                    ReportType = (CheckupReportType)reportType,
                    HtmlData = Convert.ToBase64String(Encoding.Unicode.GetBytes(RecordSheetMaker.GetHtml(checkup, isPrintStamp: true, checkupDetailTypes: checkupDetailTypes, isRegiNumMasking: isRegiNumMasking).ToCharArray())), /*리포트 DB 저장용 : 인코딩 처리*/
                };

                // The result of Save is not checked, and a failure does not stop the remaining
                // detail types.
                _checkupReportService.Save(checkupReport);
            }
        }

        public IEnumerable<CheckupQuestionnaire> GetCheckupQuestionnaires(int checkupId)
        {
            return _checkupQuestionnaireService.GetCheckupQuestionnaires(checkupId);
        }

        public void UpdateInspection(Checkup checkup)
        {
            // Checkups whose status is in NonCompletedStatus are skipped, so only the other
            // statuses record InspectionCount.
            if (checkup.CheckupStatus.In(Common.Constants.CommonObject.NonCompletedStatus))
            {
                return;
            }
            _checkupService.UpdateInspection(checkup.ID, checkup.InspectionCount);
        }

        public int UpdateIsExcludeInspection(int checkupId, bool isExclude)
        {
            // Returns the service's integer unchanged, with no success mapping.
            return _checkupService.UpdateIsExcludeInspection(checkupId, isExclude);
        }
    }
}
