/*
 * Exposes methods to the page script in the print-and-claim form through a COM-visible object.
 * Search and date-range calls are forwarded to the form, and the address and stamp checkboxes are
 * written to user settings as soon as they change. For the table, the script sends its current
 * rows as a JSON array of CheckupPrint together with a column index and direction. The bridge
 * deserializes the rows, optionally narrows them by search word, filter and inspection state,
 * reorders them, and returns JSON. Failures are logged and returned to the script as an empty
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    /// <summary>
    /// 프린트 폼에서 사용하는 자바스크립트 클래스
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class PrintBridge
    {
        /// <summary>
        /// The form that owns this bridge. It is set once in the constructor and is the target of
        /// Search and SetFromToDate.
        /// </summary>
        private FormPrintAndClaim _formPrintAndClaim;

        #region 생성자

        public PrintBridge(FormPrintAndClaim formPrintAndClaim)
        {
            _formPrintAndClaim = formPrintAndClaim;
        }

        #endregion


        /// <summary>
        /// 조회
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public void Search(DateTime fromDate, DateTime toDate)
        {
            // Does no work itself: the form loads the rows for the given period.
            _formPrintAndClaim.LoadPrints(fromDate, toDate);
        }

        /// <summary>
        /// 조회 기간 설정
        /// </summary>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        public void SetFromToDate(DateTime fromDate, DateTime toDate)
        {
            // Passes the period to the form without loading data, so a separate Search call is
            // needed to refresh the rows.
            _formPrintAndClaim.SetFromToDate(fromDate, toDate);
        }


        /// <summary>
        /// 주소인쇄 설정
        /// </summary>
        /// <param name="isChecked"></param>
        public void PrintAddressOnChange(bool isChecked)
        {
            // PrintAddress and PrintStamp are stored in application settings rather than on the
            // form, so the checkbox state carries over to later print runs.
            Settings.Default.PrintAddress = isChecked;
            // Saves immediately on every toggle, so the change persists even if nothing else saves
            // the settings before the app exits.
            Settings.Default.Save();
        }

        /// <summary>
        /// 직인인쇄 설정
        /// </summary>
        /// <param name="isChecked"></param>
        public void PrintStampOnChange(bool isChecked)
        {
            Settings.Default.PrintStamp = isChecked;
            Settings.Default.Save();
        }


        /// <summary>
        /// 정렬
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="dir"></param>
        /// <returns></returns>
        public string SortTable(int columnIndex, string dir, string checkupJson)
        {
            try
            {
                // The comparison is exact and case-sensitive, so "ASC", an empty string or null
                // all sort descending.
                var isAsc = "asc".Equals(dir);
                // Every call rebuilds the list from the JSON the script sends, so sorting depends
                // only on that JSON and not on state kept in this class. If the JSON is the
                // literal null, the first OrderBy call throws and the catch below returns an empty
                // string.
                var checkups = JsonConvert.DeserializeObject<List<CheckupPrint>>(checkupJson);

                // Columns are numbered from 1, and this numbering is not the same as in
                // SortAndFilter. Here 16 is ReceptionType, 17 is SentEmailAt and 18 is PrintedAt,
                // and there is no inspection-status column.
                switch (columnIndex)
                {
                    // Columns 1 and 15 sort on a rank from ViewUtil instead of the raw text, so
                    // their order follows that mapping rather than alphabetical order. The other
                    // columns use the default comparer for their property type.
                    case 1:
                        // 구분 차수
                        checkups = isAsc ? checkups.OrderBy(x => ViewUtil.GetPatientNumberOrderNumber(x.PatientNumber)).ToList() : checkups.OrderByDescending(x => ViewUtil.GetPatientNumberOrderNumber(x.PatientNumber)).ToList();
                        break;
                    case 2:
                        // 검진일자
                        checkups = isAsc ? checkups.OrderBy(x => x.CheckupDate).ToList() : checkups.OrderByDescending(x => x.CheckupDate).ToList();
                        break;
                    case 3:
                        // 성명
                        checkups = isAsc ? checkups.OrderBy(x => x.Name).ToList() : checkups.OrderByDescending(x => x.Name).ToList();
                        break;
                    case 4:
                        // 수검번호
                        checkups = isAsc ? checkups.OrderBy(x => x.RegistrationNumber).ToList() : checkups.OrderByDescending(x => x.RegistrationNumber).ToList();
                        break;
                    case 5:
                        // 일반문진
                        checkups = isAsc ? checkups.OrderBy(x => x.GeneralFirst).ToList() : checkups.OrderByDescending(x => x.GeneralFirst).ToList();
                        break;
                    case 6:
                        // 일반문진 구강
                        checkups = isAsc ? checkups.OrderBy(x => x.GeneralSecond).ToList() : checkups.OrderByDescending(x => x.GeneralSecond).ToList();
                        break;
                    case 7:
                        // 위암
                        checkups = isAsc ? checkups.OrderBy(x => x.StomachCancer).ToList() : checkups.OrderByDescending(x => x.StomachCancer).ToList();
                        break;
                    case 8:
                        // 대장암
                        checkups = isAsc ? checkups.OrderBy(x => x.OccultBlood).ToList() : checkups.OrderByDescending(x => x.OccultBlood).ToList();
                        break;
                    case 9:
                        // 대장암 추가
                        checkups = isAsc ? checkups.OrderBy(x => x.Colonoscopy).ToList() : checkups.OrderByDescending(x => x.Colonoscopy).ToList();
                        break;
                    case 10:
                        // 간암
                        checkups = isAsc ? checkups.OrderBy(x => x.LiverCancerFirst).ToList() : checkups.OrderByDescending(x => x.LiverCancerFirst).ToList();
                        break;
                    case 11:
                        // 간
                        checkups = isAsc ? checkups.OrderBy(x => x.LiverCancerSecond).ToList() : checkups.OrderByDescending(x => x.LiverCancerSecond).ToList();
                        break;
                    case 12:
                        // 유방암
                        checkups = isAsc ? checkups.OrderBy(x => x.BreastCancer).ToList() : checkups.OrderByDescending(x => x.BreastCancer).ToList();
                        break;
                    case 13:
                        // 자궁암
                        checkups = isAsc ? checkups.OrderBy(x => x.CervicalCancer).ToList() : checkups.OrderByDescending(x => x.CervicalCancer).ToList();
                        break;
                    case 14:
                        // 통보일
                        checkups = isAsc ? checkups.OrderBy(x => x.NotificationDate).ToList() : checkups.OrderByDescending(x => x.NotificationDate).ToList();
                        break;
                    case 15:
                        // 진행상태
                        checkups = isAsc ? checkups.OrderBy(x => ViewUtil.GetStatusTypeOrderNumber(x.StatusType)).ToList() : checkups.OrderByDescending(x => ViewUtil.GetStatusTypeOrderNumber(x.StatusType)).ToList();
                        break;
                    case 16:
                        // 수령방법
                        checkups = isAsc ? checkups.OrderBy(x => x.ReceptionType).ToList() : checkups.OrderByDescending(x => x.ReceptionType).ToList();
                        break;
                    case 17:
                        // 발송일시
                        checkups = isAsc ? checkups.OrderBy(x => x.SentEmailAt).ToList() : checkups.OrderByDescending(x => x.SentEmailAt).ToList();
                        break;
                    case 18:
                        // 출력일시
                        checkups = isAsc ? checkups.OrderBy(x => x.PrintedAt).ToList() : checkups.OrderByDescending(x => x.PrintedAt).ToList();
                        break;
                    // An unknown index, including 0, leaves the rows in the order they arrived but
                    // still re-serializes them.
                    default:
                        break;
                }

                // An empty list still serializes to a JSON array here, unlike SortAndFilter, which
                // returns an empty string when no rows remain.
                return JsonConvert.SerializeObject(checkups);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the script receives an empty string
                // instead of an error.
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }


        /// <summary>
        /// 필터 + 검색어 + 정렬
        /// </summary>
        /// <param name="filterId"></param>
        public string SortAndFilter(string checkupJson, string filterId, string printFilter, string statusFilter, string inspectionFilter, string searchWord, int columnIndex, string dir)
        {
            try
            {
                // As in SortTable, anything other than the exact string "asc" gives descending
                // order.
                var isAsc = "asc".Equals(dir);  // asc가 아니면 desce
                // The search word is matched as a case-sensitive substring of PatientNumber or
                // Name. An empty word keeps every row. A null word, or a row with a null
                // PatientNumber or Name, makes Contains throw, and the catch then returns an empty
                // string. Filtering runs in the order search, filter, inspection and then sort, so
                // the sort only orders rows that are already narrowed down.
                var checkups = JsonConvert.DeserializeObject<List<CheckupPrint>>(checkupJson);
                // 검색어
                checkups = checkups.Where(x => x.PatientNumber.Contains(searchWord) || x.Name.Contains(searchWord)).ToList();
                // 필터
                switch (filterId)
                {
                    // A row counts as not printed when its reception type is neither "이메일" nor
                    // "모바일" and neither PrintedAt nor AvocadoPrintedAt parses as a date. A null
                    // field or placeholder text therefore counts as not printed.
                    case "show-no-print":
                        // With printFilter set to "전체", no status condition is added. Any other
                        // printFilter value must match StatusType exactly.
                        checkups = printFilter == "전체" ? checkups.Where(x => x.ReceptionType != "이메일" && x.ReceptionType != "모바일" && !DateTime.TryParse(x.PrintedAt, out _) && !DateTime.TryParse(x.AvocadoPrintedAt, out _)).ToList()
                                  : checkups.Where(x => x.ReceptionType != "이메일" && x.ReceptionType != "모바일" && !DateTime.TryParse(x.PrintedAt, out _) && !DateTime.TryParse(x.AvocadoPrintedAt, out _) && x.StatusType == printFilter).ToList();
                        break;
                    // This is the complement of show-no-print for paper rows without a status
                    // condition: a date in either PrintedAt or AvocadoPrintedAt is enough.
                    case "show-printed":
                        checkups = checkups.Where(x => x.ReceptionType != "이메일" && x.ReceptionType != "모바일" && (DateTime.TryParse(x.PrintedAt, out _) || DateTime.TryParse(x.AvocadoPrintedAt, out _))).ToList();
                        break;
                    // Only "이메일" and "모바일" rows are considered. Such a row counts as unsent only
                    // when neither SentEmailAt nor AvocadoPrintedAt parses as a date.
                    case "show-no-send":
                        // statusFilter works like printFilter above: "전체" skips the StatusType
                        // match, and any other value must match exactly.
                        checkups = statusFilter == "전체" ? checkups.Where(x => (x.ReceptionType == "이메일" || x.ReceptionType == "모바일") && !DateTime.TryParse(x.SentEmailAt, out _) && !DateTime.TryParse(x.AvocadoPrintedAt, out _)).ToList()
                                  : checkups.Where(x => (x.ReceptionType == "이메일" || x.ReceptionType == "모바일") && !DateTime.TryParse(x.SentEmailAt, out _) && !DateTime.TryParse(x.AvocadoPrintedAt, out _) && x.StatusType == statusFilter).ToList();
                        break;
                    case "show-sent":
                        checkups = checkups.Where(x => (x.ReceptionType == "이메일" || x.ReceptionType == "모바일") && (DateTime.TryParse(x.SentEmailAt, out _) || DateTime.TryParse(x.AvocadoPrintedAt, out _))).ToList();
                        break;
                    // show-no-notice and show-no-create split the rows whose status is not "생성완료"
                    // by whether NotificationDate equals "미정". Together with show-created, these
                    // three filters cover every row exactly once.
                    case "show-no-notice":
                        checkups = checkups.Where(x => x.StatusType != "생성완료" && x.NotificationDate == "미정").ToList();
                        break;
                    case "show-no-create":
                        checkups = checkups.Where(x => x.StatusType != "생성완료" && x.NotificationDate != "미정").ToList();
                        break;
                    // An unrecognized filterId matches no case, so only the search word has
                    // narrowed the rows at this point.
                    case "show-created":
                        checkups = checkups.Where(x => x.StatusType == "생성완료").ToList();
                        break;
                }
                // The inspection filter applies only to the four "not yet" views and is skipped
                // when it is "전체". The printed, sent and created views therefore ignore
                // inspectionFilter.
                if (ObjectHelper.In(filterId, "show-no-print", "show-no-send", "show-no-notice", "show-no-create") && inspectionFilter != "전체")
                {
                    if (inspectionFilter == "미점검")
                    {
                        // The choice "미점검" is translated to "-" before comparing, so it matches
                        // rows whose InspectionStatus is "-".
                        inspectionFilter = "-";
                    }
                    // The comparison is an exact string match. Example: inspectionFilter "미점검"
                    // with filterId "show-no-send" keeps only unsent email or mobile rows whose
                    // InspectionStatus is "-".
                    checkups = checkups.Where(x => x.InspectionStatus == inspectionFilter).ToList();
                }

                // 정렬
                switch (columnIndex)
                {
                    case 1:
                        // 구분 차수
                        checkups = isAsc ? checkups.OrderBy(x => ViewUtil.GetPatientNumberOrderNumber(x.PatientNumber)).ToList() : checkups.OrderByDescending(x => ViewUtil.GetPatientNumberOrderNumber(x.PatientNumber)).ToList();
                        break;
                    // Only this column has a tie-breaker. Rows with the same CheckupDate are
                    // ordered by VisitNumber in the same direction, and in the other columns ties
                    // keep their earlier order because OrderBy is stable.
                    case 2:
                        // 검진일자
                        checkups = isAsc ? checkups.OrderBy(x => x.CheckupDate).ThenBy(x => x.VisitNumber).ToList() : checkups.OrderByDescending(x => x.CheckupDate).ThenByDescending(x => x.VisitNumber).ToList();
                        break;
                    case 3:
                        // 성명
                        checkups = isAsc ? checkups.OrderBy(x => x.Name).ToList() : checkups.OrderByDescending(x => x.Name).ToList();
                        break;
                    case 4:
                        // 수검번호
                        checkups = isAsc ? checkups.OrderBy(x => x.RegistrationNumber).ToList() : checkups.OrderByDescending(x => x.RegistrationNumber).ToList();
                        break;
                    case 5:
                        // 일반문진
                        checkups = isAsc ? checkups.OrderBy(x => x.GeneralFirst).ToList() : checkups.OrderByDescending(x => x.GeneralFirst).ToList();
                        break;
                    case 6:
                        // 일반문진 구강
                        checkups = isAsc ? checkups.OrderBy(x => x.GeneralSecond).ToList() : checkups.OrderByDescending(x => x.GeneralSecond).ToList();
                        break;
                    case 7:
                        // 위암
                        checkups = isAsc ? checkups.OrderBy(x => x.StomachCancer).ToList() : checkups.OrderByDescending(x => x.StomachCancer).ToList();
                        break;
                    case 8:
                        // 대장암
                        checkups = isAsc ? checkups.OrderBy(x => x.OccultBlood).ToList() : checkups.OrderByDescending(x => x.OccultBlood).ToList();
                        break;
                    case 9:
                        // 대장암 추가
                        checkups = isAsc ? checkups.OrderBy(x => x.Colonoscopy).ToList() : checkups.OrderByDescending(x => x.Colonoscopy).ToList();
                        break;
                    case 10:
                        // 간암
                        checkups = isAsc ? checkups.OrderBy(x => x.LiverCancerFirst).ToList() : checkups.OrderByDescending(x => x.LiverCancerFirst).ToList();
                        break;
                    case 11:
                        // 간
                        checkups = isAsc ? checkups.OrderBy(x => x.LiverCancerSecond).ToList() : checkups.OrderByDescending(x => x.LiverCancerSecond).ToList();
                        break;
                    case 12:
                        // 유방암
                        checkups = isAsc ? checkups.OrderBy(x => x.BreastCancer).ToList() : checkups.OrderByDescending(x => x.BreastCancer).ToList();
                        break;
                    case 13:
                        // 자궁암
                        checkups = isAsc ? checkups.OrderBy(x => x.CervicalCancer).ToList() : checkups.OrderByDescending(x => x.CervicalCancer).ToList();
                        break;
                    case 14:
                        // 통보일
                        checkups = isAsc ? checkups.OrderBy(x => x.NotificationDate).ToList() : checkups.OrderByDescending(x => x.NotificationDate).ToList();
                        break;
                    case 15:
                        // 진행상태
                        checkups = isAsc ? checkups.OrderBy(x => ViewUtil.GetStatusTypeOrderNumber(x.StatusType)).ToList() : checkups.OrderByDescending(x => ViewUtil.GetStatusTypeOrderNumber(x.StatusType)).ToList();
                        break;
                    // Column 16 is InspectionStatus in this method, which shifts ReceptionType,
                    // SentEmailAt and PrintedAt to 17, 18 and 19 compared with SortTable.
                    case 16:
                        // 선점검
                        checkups = isAsc ? checkups.OrderBy(x => x.InspectionStatus).ToList() : checkups.OrderByDescending(x => x.InspectionStatus).ToList();
                        break;
                    case 17:
                        // 수령방법
                        checkups = isAsc ? checkups.OrderBy(x => x.ReceptionType).ToList() : checkups.OrderByDescending(x => x.ReceptionType).ToList();
                        break;
                    case 18:
                        // 발송일시
                        checkups = isAsc ? checkups.OrderBy(x => x.SentEmailAt).ToList() : checkups.OrderByDescending(x => x.SentEmailAt).ToList();
                        break;
                    case 19:
                        // 출력일시
                        checkups = isAsc ? checkups.OrderBy(x => x.PrintedAt).ToList() : checkups.OrderByDescending(x => x.PrintedAt).ToList();
                        break;
                    // Column 20 exists only in this method and sorts on AvocadoPrintedAt.
                    case 20:
                        // 아보카도 출력일시
                        checkups = isAsc ? checkups.OrderBy(x => x.AvocadoPrintedAt).ToList() : checkups.OrderByDescending(x => x.AvocadoPrintedAt).ToList();
                        break;
                    // An index outside 1 to 20 keeps the filtered rows in their incoming order.
                    default:
                        break;
                }

                // No matching rows and a caught exception both produce an empty string, so the
                // script cannot tell a failure from an empty result.
                return checkups.Count == 0 ? string.Empty : JsonConvert.SerializeObject(checkups);
            }
            catch (Exception ex)
            {
                // The exception is logged only and the script sees no error.
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// SMTP 설정창 열기
        /// </summary>
        public void OpenSmtpSetting()
        {
            try
            {
                // The cast assumes ViewUtil returns the main form. If it does not, the resulting
                // exception is caught below and logged, and no settings window opens.
                var formMain = (FormMain)ViewUtil.GetFormMain();
                formMain.OpenSetting(FormSettingTypes.Email);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
