/*
 * Produces the print model for a cervical cancer screening result. GetBizModel checks that the
 * checkup includes the cervical cancer exam and its print item, finds the matching result record,
 * deserializes its JSON into ResultModel.CervicalCancer and fills the print fields. Coded answers
 * are translated into Korean labels through the static lookup tables, whose string keys are the
 * stored codes. GetCervicalCancerOpinionHtml builds the findings as HTML fragments and repeats the
 * block for a duplex uterus, while GetCervicalCancerJudgment decodes the verdict. A non-null code
 * that is not a key in its table leaves its line out of the output instead of raising an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using ResultModel = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using PrintModel = NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// Holds no per-call state; the lookup tables are filled once at type initialization and
    /// afterwards only read through TryGetValue.
    /// </summary>
    public static class CervicalCancerFactory
    {
        /// <summary>
        /// 검체상태
        /// </summary>
        private static readonly Dictionary<string, string> SpecimenStatus = new Dictionary<string, string>()
                                                                            {
                                                                                {"1", "적절"},
                                                                                {"2", "부적절"}
                                                                            };

        /// <summary>
        /// 진단
        /// </summary>
        private static readonly Dictionary<string, string> DiagnosticsType = new Dictionary<string, string>()
                                                                             {
                                                                                 {"1", "음성"},
                                                                                 {"2", "상피세포 이상"},
                                                                                 {"3", "기타"}
                                                                             };

        /// <summary>
        /// 편평상피세포이상
        /// </summary>
        private static readonly Dictionary<string, string> SquamousCellDisorders = new Dictionary<string, string>()
                                                                                   {
                                                                                       {"1", "비정형 편평상피세포"},
                                                                                       {"2", "저등급 편평상피내 병변"},
                                                                                       {"3", "고등급 편평상피내 병변"},
                                                                                       {"4", "침윤성 편평세포암종"}
                                                                                   };

        /// <summary>
        /// 편평상피세포이상 위험도
        /// </summary>
        private static readonly Dictionary<string, string> SquamousCellRisk = new Dictionary<string, string>()
                                                                              {
                                                                                  {"1", "[일반]"},
                                                                                  {"2", "[고위험]"}
                                                                              };

        /// <summary>
        /// 선상피세포이상
        /// </summary>
        private static readonly Dictionary<string, string> GlandularEpitheliumCellDisorders = new Dictionary<string, string>()
                                                                                             {
                                                                                                 {"1", "비정형 선상피세포"},
                                                                                                 {"2", "상피내 선암종"},
                                                                                                 {"3", "침윤성 선암종"}
                                                                                             };

        /// <summary>
        /// 선상피세포이상 종류
        /// </summary>
        private static readonly Dictionary<string, string> GlandularEpitheliumCellType = new Dictionary<string, string>()
                                                                                         {
                                                                                             {"1", "[일반]"},
                                                                                             {"2", "[종양성]"}
                                                                                         };

        /// <summary>
        /// 추가소견
        /// </summary>
        private static readonly Dictionary<string, string> AdditionalOpinion = new Dictionary<string, string>()
                                                                               {
                                                                                   {"1", "반응성 세포변화"},
                                                                                   {"2", "트리코모나스"},
                                                                                   {"3", "캔디다"},
                                                                                   {"4", "방선균"},
                                                                                   {"5", "헤르페스 바이러스"},
                                                                                   {"6", "질세균 분포변화"},
                                                                                   {"7", "직접기입"}
                                                                               };

        /// <summary>
        /// 자궁경부암 판정 결과
        /// </summary>
        private static readonly Dictionary<string, string> CervicalCancerJudgment = new Dictionary<string, string>()
                                                                                    {
                                                                                        {"1", "이상소견없음"},
                                                                                        {"2", "반응성 소견 및 감염성 질환"},
                                                                                        {"3", "비정형 상피세포 이상"},
                                                                                        {"4", "자궁경부암 전구단계 의심"},
                                                                                        {"5", "자궁경부암의심"},
                                                                                        {"6", "기타"}
                                                                                    };

        /// <summary>
        /// 자궁경부암 소견
        /// </summary>
        /// <param name="cervicalCancer">자궁경부암 결과</param>
        private static string GetCervicalCancerOpinionHtml(ResultModel.CervicalCancer cervicalCancer)
        {
            // Collects one fragment per finding in a fixed order: specimen state, diagnosis,
            // squamous cell disorder, glandular cell disorder, additional opinion, then the duplex
            // block.
            List<string> opinions = new List<string>();

            string specimenStatusValue;
            // An unknown or empty code simply skips this line. A null code throws
            // ArgumentNullException, because Dictionary rejects null keys, so every code field
            // read here must be non-null. The gland presence shows 유 only when the field equals
            // YesOrNo.Yes and 무 otherwise.
            if (SpecimenStatus.TryGetValue(cervicalCancer.CervicalSpecimenState, out specimenStatusValue))
            {
                // The escaped quotes in the source put a backslash before each quote in the
                // output, giving text such as class=\"font-bold\".
                opinions.Add(
                             "검체상태: <span class=\\\"font-bold\\\">"
                           + specimenStatusValue
                           + "</span> (자궁경부 선상피세포: <span class=\\\"font-bold\\\">"
                           + (YesOrNo.Yes.Equals(cervicalCancer.CervicalGlandularEpitheliumCellExist) ? "유" : "무")
                           + "</span>)"
                            );
            }

            string diagnosticsValue;
            if (DiagnosticsType.TryGetValue(cervicalCancer.CervicalDiagnoseResult, out diagnosticsValue))
            {
                // Only code "3" decodes to 기타, and that word is replaced by the free text in
                // CervicalEtcRecording. For example, "3" with "염증" prints 진단: 염증. If the recording
                // is null, string.Replace removes the word and leaves an empty span.
                opinions.Add(
                             "진단: <span class=\\\"font-bold\\\">"
                           + diagnosticsValue.Replace("기타", cervicalCancer.CervicalEtcRecording)
                           + "</span>"
                            );
            }

            string squamousCellDisorderValue;
            if (SquamousCellDisorders.TryGetValue(cervicalCancer.CervicalSquamousCellDisorder, out squamousCellDisorderValue))
            {
                string squamousCellRiskValue;
                // The bool result is ignored. On a miss the out value is null, and concatenation
                // treats null as empty. So disorder "1" with risk "2" prints 비정형 편평상피세포[고위험], and
                // with an unknown risk code it prints only 비정형 편평상피세포.
                SquamousCellRisk.TryGetValue(cervicalCancer.CervicalATypicalSquamousCellDanger, out squamousCellRiskValue);
                opinions.Add(
                             "편평상피세포이상: <span class=\\\"font-bold\\\">" + squamousCellDisorderValue + squamousCellRiskValue + "</span>"
                            );
            }

            string glandularEpitheliumCellDisorderValue;
            if (GlandularEpitheliumCellDisorders.TryGetValue(cervicalCancer.CervicalGlandularEpitheliumCellDisorder, out glandularEpitheliumCellDisorderValue))
            {
                string glandularEpitheliumCellTypeValue;
                // Same pattern as the squamous risk: an unmatched type code drops the bracketed
                // suffix but keeps the disorder label.
                GlandularEpitheliumCellType.TryGetValue(cervicalCancer.CervicalAtypicalGlandularEpitheliumCellDisorder, out glandularEpitheliumCellTypeValue);
                opinions.Add(
                             "선상피세포이상: <span class=\\\"font-bold\\\">"
                           + glandularEpitheliumCellDisorderValue
                           + glandularEpitheliumCellTypeValue
                           + "</span>"
                            );
            }

            string additionalOpinionValue;
            if (AdditionalOpinion.TryGetValue(cervicalCancer.CervicalAdditionalOpinion, out additionalOpinionValue))
            {
                // Code "7" decodes to 직접기입, which is replaced by the typed text in
                // CervicalAdditionalOpinionRecording. The other labels do not contain that word
                // and print unchanged.
                opinions.Add(
                             "추가소견: <span class=\\\"font-bold\\\">"
                           + additionalOpinionValue.Replace("직접기입", cervicalCancer.CervicalAdditionalOpinionRecording)
                           + "</span>"
                            );
            }

            // The duplex block is added only when IsDuplexUterus equals YesOrNo.Yes. It repeats
            // the same five lookups against the Duplex* fields.
            if (YesOrNo.Yes.Equals(cervicalCancer.IsDuplexUterus)) // 중복자궁
            {
                // The heading is added before any duplex lookup succeeds. It therefore prints even
                // when every duplex code misses, and in this branch the list is never empty.
                opinions.Add("<br/><hr class=\\\"hr-1px\\\" /><br/><span class=\\\"font-bold\\\">※ 중복자궁</span>");

                string duplexSpecimenStatusValue;
                if (SpecimenStatus.TryGetValue(cervicalCancer.DuplexSpecimenState, out duplexSpecimenStatusValue))
                {
                    opinions.Add(
                                 "검체상태: <span class=\\\"font-bold\\\">"
                               + duplexSpecimenStatusValue
                               + "</span> (자궁경부 선상피세포: <span class=\\\"font-bold\\\">"
                               + (YesOrNo.Yes.Equals(cervicalCancer.DuplexGlandularEpitheliumCellExist) ? "유" : "무")
                               + "</span>)"
                                );
                }

                string duplexDiagnosticsValue;
                if (DiagnosticsType.TryGetValue(cervicalCancer.DuplexDiagnoseResult, out duplexDiagnosticsValue))
                {
                    opinions.Add(
                                 "진단: <span class=\\\"font-bold\\\">"
                               + duplexDiagnosticsValue.Replace("기타", cervicalCancer.DuplexEtcRecording)
                               + "</span>"
                                );
                }

                string duplexSquamousCellDisorderValue;
                if (SquamousCellDisorders.TryGetValue(cervicalCancer.DuplexSquamousCellDisorder, out duplexSquamousCellDisorderValue))
                {
                    string duplexSquamousCellRiskValue;
                    SquamousCellRisk.TryGetValue(cervicalCancer.DuplexATypicalSquamousCellDanger, out duplexSquamousCellRiskValue);
                    opinions.Add(
                                 "편평상피세포이상: <span class=\\\"font-bold\\\">"
                               + duplexSquamousCellDisorderValue
                               + duplexSquamousCellRiskValue
                               + "</span>"
                                );
                }

                string duplexGlandularEpitheliumCellDisorderValue;
                if (GlandularEpitheliumCellDisorders.TryGetValue(cervicalCancer.DuplexGlandularEpitheliumCellDisorder, out duplexGlandularEpitheliumCellDisorderValue))
                {
                    string duplexGlandularEpitheliumCellTypeValue;
                    GlandularEpitheliumCellType.TryGetValue(cervicalCancer.DuplexCervicalAtypicalGlandularEpitheliumCellDisorder, out duplexGlandularEpitheliumCellTypeValue);
                    opinions.Add(
                                 "선상피세포이상: <span class=\\\"font-bold\\\">"
                               + duplexGlandularEpitheliumCellDisorderValue
                               + duplexGlandularEpitheliumCellTypeValue
                               + "</span>"
                                );
                }

                string duplexAdditionalOpinionValue;
                if (AdditionalOpinion.TryGetValue(cervicalCancer.DuplexAdditionalOpinion, out duplexAdditionalOpinionValue))
                {
                    opinions.Add(
                                 "추가소견: <span class=\\\"font-bold\\\">"
                               + duplexAdditionalOpinionValue.Replace("직접기입", cervicalCancer.DuplexAdditionalOpinionRecording)
                               + "</span>"
                                );
                }
            }

            // Fragments are joined with a break and a transparent rule, so two findings A and B
            // render as A<br/><hr class=\"hr-transparent\" />B. When no finding matched, the
            // result is Literals.NoOpinion.
            return opinions.Count != 0
                       ? string.Join("<br/><hr class=\\\"hr-transparent\\\" />", opinions)
                       : Literals.NoOpinion;
        }

        /// <summary>
        /// 자궁경부암 판정
        /// </summary>
        private static string GetCervicalCancerJudgment(ResultModel.CervicalCancer cervicalCancer)
        {
            string decodedValue;
            // On a miss, TryGetValue leaves decodedValue null, and the check below turns that into
            // Literals.NoOpinion.
            CervicalCancerJudgment.TryGetValue(cervicalCancer.CervicalCancerJudgement, out decodedValue);

            if (!string.IsNullOrWhiteSpace(decodedValue))
            {
                // Code "6" decodes to 기타, which is replaced by CervicalCancerJudgementEtc. The
                // other verdict labels pass through unchanged.
                return decodedValue.Replace("기타", cervicalCancer.CervicalCancerJudgementEtc);
            }

            return Literals.NoOpinion;
        }

        /// <summary>
        /// 출력 모델을 생성합니다.
        /// </summary>
        /// <param name="checkup">검진 예약 모델</param>
        public static PrintModel.CervicalCancer GetBizModel(Checkup checkup)
        {
            // Returns null, meaning nothing to print, unless three conditions hold: a checkup
            // exists, cervical cancer is among its CheckupDetails, and it is among its
            // CheckupPrintItems.
            if (checkup == null)
            {
                return null;
            }

            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.CervicalCancer))
            {
                return null;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.CervicalCancer))
            {
                return null;
            }

            // Takes the first result whose CategoryDetailType is cervical cancer and ignores any
            // later ones. The ?. yields null Results when no such result exists.
            var resultsData = checkup.CheckupResults
                .FirstOrDefault(c =>
                                {
                                    return CheckupResultCategoryDetailTypes.CervicalCancer.Equals(c.CategoryDetailType);
                                })?.Results;

            // Both a missing record and a blank Results string end here with null, so
            // deserialization only runs on non-blank text.
            if (string.IsNullOrWhiteSpace(resultsData))
            {
                return null;
            }

            // 결과 파싱
            var resultModel = JsonConvert.DeserializeObject<ResultModel.CervicalCancer>(resultsData);

            // SingleOrDefault throws InvalidOperationException if more than one user shares the
            // doctor id. When no user matches, an empty User is used, so the doctor fields below
            // take the User defaults instead of failing.
            var checkupDoctor = Library.Users
                                       .SingleOrDefault(u => u.UserId == resultModel.CervicalCancerCheckupDoctorUserID)
                             ?? new User();

            // The exam date comes from StringHelper.ToDate on CervicalCancerResultDate, with
            // "99981231" as its second argument. It is formatted as year 년, two-digit month 월,
            // two-digit day 일.
            var bizModel = new PrintModel.CervicalCancer
            {
                CervicalCancerExamDate = $"{StringHelper.ToDate(resultModel.CervicalCancerResultDate, "99981231"):yyyy년 MM월 dd일}",
                CervicalCancerOpinionHtml = GetCervicalCancerOpinionHtml(resultModel),
                CervicalCancerJudgment = GetCervicalCancerJudgment(resultModel)
            };
            // Blank advice prints Literals.NoOpinion. Otherwise each Symbols.NewLine is replaced
            // by Html.NewLine so that line breaks carry into the HTML.
            bizModel.CervicalCancerRecommendationHtml = string.IsNullOrWhiteSpace(resultModel.CervicalCancerAdvice)
                ? Literals.NoOpinion
                : resultModel.CervicalCancerAdvice.Replace(Symbols.NewLine, Html.NewLine);
            // A ResultNotificationDate of DateTime.MinValue falls back to today's date. Both
            // branches add the abbreviated weekday in parentheses, taken from the current culture.
            bizModel.CervicalCancerNoticeDate = checkup.ResultNotificationDate == DateTime.MinValue ? $"{DateTime.Today:yyyy년 MM월 dd일(ddd)}" : $"{checkup.ResultNotificationDate:yyyy년 MM월 dd일(ddd)}" ?? "";
            // The judgment date is formatted like the exam date but also carries the weekday.
            bizModel.CervicalCancerResultDate = $"{StringHelper.ToDate(resultModel.CervicalCancerJudgementDate, "99981231"):yyyy년 MM월 dd일(ddd)}";
            // License, name and id come from the matched doctor, or stay at the User defaults when
            // no user matched.
            bizModel.CervicalCancerDoctorLicense = checkupDoctor.LicenseId;
            bizModel.CervicalCancerDoctorName = checkupDoctor.Name;
            bizModel.CervicalCancerDoctorId = checkupDoctor.UserId;

            return bizModel;
        }
    }
}
