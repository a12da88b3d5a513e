/*
 * Builds a patient's visit history by collecting recording history rows for each year in a range,
 * from both the web and Finale patient sources. The rows are grouped by Wno into one Prescription
 * per visit. Rows whose key code starts with a reserved marker character are filtered out before
 * the per-category lists are built. The result is sorted with the newest visit date first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using RtfPipe;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Workflow
{
    public class PatientWorkflow : IPatientWorkflow
    {
        private readonly IRecordingHistoryService _recordingHistoryService;

        public PatientWorkflow()
        {
            _recordingHistoryService = DependencyResolver.Get<IRecordingHistoryService>();
        }

        /// <summary>
        /// The year range comes from the database begin and end year options. A non-empty nowYear
        /// replaces it with the previous year through nowYear, for example "2024" gives 2023 to
        /// 2024. If either bound is 0, the range falls back to the current year and the two years
        /// before it. Any exception is logged and null is returned.
        /// </summary>
        public List<Prescription> GetPatientHistory(string patientId, string nowYear = "")
        {
            try
            {
                var histories = new List<RecordingHistory>();
                var minYear = Convert.ToInt32(Meta.GetFOption(FOptionKeys.DatabaseBeginYear).Value);
                var maxYear = Convert.ToInt32(Meta.GetFOption(FOptionKeys.DatabaseEndYear).Value);

                if (nowYear != string.Empty)
                {
                    maxYear = Convert.ToInt32(nowYear);
                    var dateTime = new DateTime(maxYear, Date.FirstMonth, Date.FirstDay);
                    dateTime = dateTime.AddYears(-1);
                    minYear = dateTime.Year;
                }

                if (minYear == 0 || maxYear == 0)
                {
                    var now = DateTime.Now;
                    maxYear = now.Year;
                    minYear = maxYear - 2;
                }

                // Each year is queried separately for both sources, using that year's first and
                // last day built from the Date constants.
                for (var yearToQuery = minYear; yearToQuery <= maxYear; yearToQuery++)
                {
                    var startDate = new DateTime(yearToQuery, Date.FirstMonth, Date.FirstDay);
                    var endDate = new DateTime(yearToQuery, Date.LastMonth, Date.LastDay);

                    histories.AddRange(_recordingHistoryService.GetRecordingHistory(환자구분.Web
                        , patientId, startDate, endDate));

                    histories.AddRange(_recordingHistoryService.GetRecordingHistory(환자구분.Finale
                        , patientId, startDate, endDate));
                }

                // Visit date, doctor and class are taken from the first row of each group. A null
                // doctor id becomes an empty string, and the class is mapped to a display name
                // through PatientClassNames.
                return histories.GroupBy(x => x.Wno).Where(x => x.First() != null)
                    .Select(x => new Prescription
                    {
                        내원일자 = x.First().JsDate
                        , 투여일 = GetTrDay(x)
                        , 진료의 = x.First().DoctorUid ?? string.Empty
                        , 구분 = TypeValue.PatientClassNames[x.First().PatientClass]
                        , 증상 = GetKeyCodeString(GetFilteredHistories(x)
                            .Where(o => o.RecordingHistoryGroup == 과거기록구분.증상).ToList())
                        , 병명 = GetFilteredHistories(x).Where(o => o.RecordingHistoryGroup == 과거기록구분.병명).ToList()
                        , 검사 = GetFilteredHistories(x).Where(o => o.RecordingHistoryGroup == 과거기록구분.검사).ToList()
                        , 시술 = GetFilteredHistories(x).Where(o => o.RecordingHistoryGroup == 과거기록구분.시술).ToList()
                        , 처방 = GetFilteredHistories(x).Where(o => o.RecordingHistoryGroup == 과거기록구분.처방).ToList()
                    })
                    .OrderByDescending(x => x.내원일자).ToList();
            }
            catch (Exception exception)
            {
                LogService.Instance.Error(exception);
                return null;
            }
        }

        /// <summary>
        /// Rows with a blank key code are kept, because the empty string is not among the excluded
        /// marker characters.
        /// </summary>
        private static IEnumerable<RecordingHistory> GetFilteredHistories(IEnumerable<RecordingHistory> source)
        {
            if (source == null)
            {
                return null;
            }

            return source.Where(x =>
                ObjectHelper.In(string.IsNullOrWhiteSpace(x.KeyCode) ? string.Empty : x.KeyCode.Substring(0, 1), "~",
                    "@", "#", "$", "!") == false);
        }

        /// <summary>
        /// Returns the largest numeric TrDay among the filtered rows, for example "3", "7" and "x"
        /// give 7; with no numeric value it returns 0.
        /// </summary>
        private static int GetTrDay(IEnumerable<RecordingHistory> source)
        {
            var result = GetFilteredHistories(source).Where(o =>
                int.TryParse(o.TrDay, out var _)).ToList();
            return result.Count > 0 ? result.Max(x => Convert.ToInt32(x.TrDay)) : 0;
        }

        /// <summary>
        /// Only the first symptom row is used. Without a key code its Code is returned; otherwise
        /// the key code is treated as RTF, converted to HTML, parsed, and the root node's inner
        /// HTML is returned.
        /// </summary>
        private static string GetKeyCodeString(IReadOnlyList<RecordingHistory> source)
        {
            if (source.Count <= 0)
            {
                return string.Empty;
            }

            if (string.IsNullOrEmpty(source[0].KeyCode))
            {
                return source[0].Code;
            }

            var doc = new HtmlDocument();
            doc.LoadHtml(Rtf.ToHtml(source[0].KeyCode));
            return doc.DocumentNode.InnerHtml;
        }
    }
}
