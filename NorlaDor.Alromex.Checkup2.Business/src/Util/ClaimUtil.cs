/*
 * Checks a batch of checkups before claiming, picks a claim version for a checkup year, and turns
 * checkups into SAM file data or into a readable JSON view of one checkup. The batch path runs
 * Convert(checkups), which groups checkups by claim version, then Convert(version, checkups),
 * which splits each version group by insurance department. That method calls GetClaimSets three
 * times per group, once per data type. GetClaimSets filters the checkups' results, deserializes
 * each result's JSON text and maps it through the claim factories into claim sets, and
 * ClaimFactoryUtil.Convert turns each claim set into one SamFileData. Shared state comes from
 * Meta: the hospital, the logged-in user and the default claim version.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Factory.Claim;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet;
using NorlaDor.Alromex.Checkup2.Business.Model.ClaimModel.ClaimSet.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using static NorlaDor.Alromex.Checkup2.Common.Versions;

using Messages = NorlaDor.Alromex.Checkup2.Common.Constants.Messages;
using CheckupResults = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using Newtonsoft.Json;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// Stateless helper. Every method reads only its arguments and the static Meta settings, so
    /// calls can be made in any order.
    /// </summary>
    public static class ClaimUtil
    {
        #region 청구 관련
        /// <summary>
        /// 청구 점검
        /// </summary>
        public static bool CheckClaimAvailable(List<Checkup> checkups)
        {
            // Without hospital information no claim can be made, so the user is warned and the
            // whole batch is refused before any checkup is examined.
            if (Meta.Hospital == null)
            {
                MsgBox.Warning(Messages.NotExistHospitalInformation);
                return false;
            }

            // Checkups are tested in list order. The first one that fails shows its own warning
            // and ends the check, so the user sees at most one message per call.
            foreach (var checkup in checkups)
            {
                // DateTime.MinValue is the default value of DateTime, and here it stands for a
                // missing result notification date. A checkup without that date blocks the whole
                // claim.
                if (checkup.ResultNotificationDate.Equals(DateTime.MinValue))
                {
                    MsgBox.Warning(string.Format(Messages.CheckNotificationDateClaim, checkup.Patient.Name, checkup.PatientNumber));

                    return false;
                }

                // Rejects a patient whose checkups mix colorectal payment types: this checkup's
                // occult blood exam is 공단부담, 국가부담 or 없음 with a 자부담 or 할인 colonoscopy, while some
                // checkup in the list with the same patient number has a 자부담 or 할인 occult blood
                // exam. Example: patient P has checkup A (occult 국가부담, colonoscopy 할인) and checkup
                // B (occult 자부담), so A trips this test. The Count scan runs over the whole list
                // for each checkup.
                if (checkup.OccultBloodExamType.In(CancerSharingTypes.공단부담, CancerSharingTypes.국가부담, CancerSharingTypes.없음) &&
                        checkup.ColonoscopyType.In(CancerSharingTypes.자부담, CancerSharingTypes.할인) &&
                        checkups.Count(x => x.PatientNumber.Equals(checkup.PatientNumber) && x.OccultBloodExamType.In(CancerSharingTypes.자부담, CancerSharingTypes.할인)) > 0)
                {
                    MsgBox.Warning(string.Format(Messages.CheckColorectalCancerClaim, checkup.Patient.Name, checkup.PatientNumber));

                    return false;
                }
            }

            // Reached only when the hospital exists and no checkup failed either test. An empty
            // list also returns true.
            return true;
        }

        /// <summary>
        /// 청구 SAM 파일 버전 구하기
        /// </summary>
        public static string GetClaimVersion(int checkupYear, DateTime claimStandardDate)
        {
            // The year's digits are matched as a prefix of each version value, so 2019 becomes
            // "2019".
            var checkupYearString = System.Convert.ToString(checkupYear);

            // Reads every public field of ClaimVersion as a string, keeps values that start with
            // the year and sort ordinally at or before the yyyyMMdd form of the standard date, and
            // returns the largest. Example: with values "20190101" and "20190701", year 2019 and
            // date 2019-06-01 ("20190601"), only "20190101" passes. Max over an empty string
            // sequence gives null, which falls through to Meta.DefaultClaimVersion.
            return (from field in typeof(ClaimVersion).GetFields() select (string)field.GetValue(null))
                    .Where(value => value.StartsWith(checkupYearString))
                    .Where(value => string.CompareOrdinal(value, claimStandardDate.ToString("yyyyMMdd")) <= 0)
                    .Max() ??
                    Meta.DefaultClaimVersion;
        }

        /// <summary>
        /// NorlaDor 유니버설을 Sam 파일로 변환
        /// </summary>
        public static IEnumerable<SamFileData> Convert(IEnumerable<Checkup> checkups)
        {
            // An input that already implements IList<Checkup> keeps its own order. Any other
            // sequence is sorted by patient number, then by checkup ID, and materialized once so
            // it is not enumerated again.
            IList<Checkup> sortedCheckups = checkups as IList<Checkup> ?? checkups.OrderBy(s => s.PatientNumber).ThenBy(s => s.ID).ToList();
            // 환자 번호를 기준으로 정렬 후 청구 버전 별 처리
            var claimVersions = sortedCheckups.Select(x => new { ClaimVersion = GetClaimVersion(x.CheckupYear, DateTime.Now), Checkup = x }).ToList();
            // Collects results from every claim version in turn.
            var samFileDatas = new List<SamFileData>();

            // The version is computed from today's date, so the same checkups can map to a
            // different version on another day. Distinct keeps first-appearance order, so versions
            // are processed in the order their first checkup appears in the sorted list.
            foreach (string version in claimVersions.Select(x => x.ClaimVersion).Distinct())
            {
                // Each version's checkups keep their sorted order when passed to the
                // version-specific overload.
                samFileDatas.AddRange(Convert(version, claimVersions.Where(x => x.ClaimVersion == version).Select(x => x.Checkup)));
            }
                
            // Output is ordered by version first, then by the order within each version call.
            return samFileDatas;
        }

        /// <summary>
        /// 청구 버전에 따른 NorlaDor 유니버설 을 Sam 파일로 변환
        /// </summary>
        public static IEnumerable<SamFileData> Convert(string claimVersion, IEnumerable<Checkup> checkups)
        {
            // Accumulates SAM data for both insurance groups of this version.
            var samFileDatas = new List<SamFileData>();

            // The grouping key is a bool: true when the patient's UDept is 무료 or 유료, otherwise
            // false. That gives at most two groups, and an empty input gives none.
            foreach (var checkupIncludeGrouped in checkups.GroupBy(x => x.Patient.UDept.In(보험구분.무료, 보험구분.유료)))
            {
                // The year of the group's first checkup is applied to every checkup in the group.
                var checkupYear = checkupIncludeGrouped.First().CheckupYear;
                // Patients in the 무료/유료 departments are claimed as 상품 content. All others are
                // claimed as 검진.
                var contentType = checkupIncludeGrouped.Key ? CheckupContentTypes.상품 : CheckupContentTypes.검진;

                // 일반건강진단(종합검진 포함) 용 Sam 변환
                var claimSets = GetClaimSets(claimVersion, checkupYear, contentType, checkupIncludeGrouped.ToList(), SamFileDataDetailTypes.일반건강검진);
                // Each claim set becomes one SamFileData. Per insurance group, general data is
                // added first, then 2차 data, then cancer data.
                samFileDatas.AddRange(claimSets.Select(ClaimFactoryUtil.Convert));

                // 일반건강진단(생활습관평가) - 일반건강진단 2차 분리
                claimSets = GetClaimSets(claimVersion, checkupYear, contentType, checkupIncludeGrouped.ToList(), SamFileDataDetailTypes.일반건강검진2차);
                // This call gets the group's checkups again but builds only the
                // lifestyle-evaluation-only claim set.
                samFileDatas.AddRange(claimSets.Select(ClaimFactoryUtil.Convert));

                // 암검진용 Sam 변환
                claimSets = GetClaimSets(claimVersion, checkupYear, contentType, checkupIncludeGrouped.ToList(), SamFileDataDetailTypes.암검진);
                // The cancer pass reads the same checkups, so one checkup can feed both general
                // and cancer claims.
                samFileDatas.AddRange(claimSets.Select(ClaimFactoryUtil.Convert));
            }

            return samFileDatas;
        }

        /// <summary>
        ///     List 형식으로 된 NorlaDor 검진 결과를 Sam 파일로 변환합니다.
        ///     
        ///     종합검진을 수행한 환자인 경우에도 (종합검진/일반건강검진/암검진)3개의 샘 파일이 병원별로 생성됩니다.
        ///     메뉴에서 종합검진의 경우 (청구 - 일반건강검진 or 청구 - 암검진) 2가지 방식으로 청구가 가능하고
        ///     일반건강검진을 수행하는 경우 (청구 - 일반건강검진) 1가지 방식으로 청구가 가능합니다 (20181211)
        ///     
        /// </summary>
        /// <param name="claimVersion">
        ///     ALROMEX1602 : 2016년에는 ALROMEX1603 생성되고, 
        ///     Today는 사용하지 않고, 해당 년도와 claimYear 비교후 샘파일 생성.
        /// </param>
        /// <param name="checkupYear"></param>
        /// <param name="contentType"></param>
        /// <param name="checkups"></param>
        /// <param name="dataType"></param>
        public static IList<IClaimSet> GetClaimSets(string claimVersion, int checkupYear, CheckupContentTypes contentType, IList<Checkup> checkups, SamFileDataDetailTypes dataType)
        {
            // Holds the single claim set built for dataType. It stays empty when no result
            // matches.
            var claimSets = new List<IClaimSet>();

            // Any exception raised inside, including the argument exceptions thrown by the switch
            // below, is logged and turned into a null return.
            try
            {
                #region 데이터 필터링

                // 환자별로 수행한 검진 수를 구한다.(일반건강검진 or 암검진)
                var patientResults = CreateEmptyList(new { Patient = new Patient(), CheckupID = 0, CheckupResultID = 0, SamDetailType = SamFileDataDetailTypes.없음, CategoryDetailType = CheckupResultCategoryDetailTypes.없음, Results = "" });
                // For each patient number, counts the checkups that carry at least one general
                // questionnaire, general exam or lifestyle result. The query is deferred and
                // re-evaluated each time the filters below test it.
                var generalSameTime = checkups.Where(x => x.CheckupResults.Any(c => c.CategoryDetailType == CheckupResultCategoryDetailTypes.일반건강검진문진표
                                                                                    || c.CategoryDetailType == CheckupResultCategoryDetailTypes.일반건강검진진찰
                                                                                    || c.CategoryDetailType == CheckupResultCategoryDetailTypes.생활습관평가))
                                               .GroupBy(x => x.PatientNumber)
                                               .Select(x => new { Key = x.Key, Count = x.Count() });

                // Chooses which checkups and results are claimed under dataType. Each branch
                // flattens checkups into one row per result, holding the patient, the checkup ID,
                // the result ID, the target detail type, the category and the raw JSON text.
                switch (dataType)
                {
                    case SamFileDataDetailTypes.일반건강검진:
                    case SamFileDataDetailTypes.암검진:
                        // A checkup is taken when it has more than one result, when it has exactly
                        // one and its patient has exactly two general-type checkups, or when its
                        // only result is 대장암. Example: patient P has one checkup with only a
                        // questionnaire and another with only an exam, so the count is 2 and both
                        // are taken. Each row's detail type is mapped from its category by
                        // ClaimFileDataUtil.
                        patientResults = checkups.Where(x => x.CheckupResults.Count() > 1 || x.CheckupResults.Count() == 1 && generalSameTime.Any(o => o.Key == x.PatientNumber && o.Count == 2) || x.CheckupResults.Count() == 1 && x.CheckupResults.First().CategoryDetailType == CheckupResultCategoryDetailTypes.대장암).SelectMany(s => s.CheckupResults, (s, c) => new { Patient = s.Patient, CheckupID = s.ID, CheckupResultID = c.ID, SamDetailType = ClaimFileDataUtil.GetSamFileDataDetailType(c.CategoryDetailType), c.CategoryDetailType, c.Results }).ToList();
                        break;
                    case SamFileDataDetailTypes.일반건강검진2차:
                        // Count()==1 makes the inner Count()!=1 false, so this keeps single-result
                        // checkups whose patient does not have exactly two general-type checkups.
                        // Only 생활습관평가 rows are kept, and they are all labelled 일반건강검진2차.
                        patientResults = checkups.Where(x => x.CheckupResults.Count() == 1 && (x.CheckupResults.Count() != 1 || !generalSameTime.Any(o => o.Key == x.PatientNumber && o.Count == 2))).SelectMany(s => s.CheckupResults, (s, c) => new { Patient = s.Patient, CheckupID = s.ID, CheckupResultID = c.ID, SamDetailType = SamFileDataDetailTypes.일반건강검진2차, c.CategoryDetailType, c.Results }).Where(a => a.CategoryDetailType == CheckupResultCategoryDetailTypes.생활습관평가).ToList();
                        break;
                    case SamFileDataDetailTypes.없음:
                        // Because the throw is inside the try, the caller receives null rather
                        // than this exception.
                        throw new ArgumentException(Messages.Errors.InvalidArgumentValue, "dataType");
                    default:
                        // Unknown enum values are also caught below and end as a logged null.
                        throw new ArgumentOutOfRangeException("dataType", dataType, null);
                }

                // Drops rows whose mapped detail type differs from the one requested. For example,
                // a cancer row from a multi-result checkup does not reach the general claim set.
                patientResults = patientResults.Where(x => x.SamDetailType == dataType).ToList();

                // When nothing matches, the method returns an empty list, not null, and the caller
                // adds nothing.
                if (!patientResults.Any()) return claimSets;

                #endregion

                #region Claim Set 생성하기

                // One list per claim-model kind, filled by the loops below and handed to the claim
                // set at the end.
                var generalQuestionnaires = new List<GeneralQuestionnaire>();
                var generalFirsts = new List<GeneralFirst>();
                var generalSeconds = new List<GeneralSecond>();
                var cancerQuestionnaires = new List<CancerQuestionnaire>();
                var cancers = new List<Cancer>();
                // Bills are kept apart per data type so each claim set gets only its own bills.
                var generalCheckupBills = new List<CheckupBill>();
                var generalSecondCheckupBills = new List<CheckupBill>();
                var cancerCheckupBills = new List<CheckupBill>();

                // Rows are grouped per checkup. The key holds the checkup's Patient object, its ID
                // and the detail type, and every row from one checkup shares the same Patient
                // reference and, after the filter above, the same detail type.
                var patientCheckupResults = patientResults.GroupBy(x => new { x.Patient, ID = x.CheckupID, x.SamDetailType }).Select(x => new { PatientInfo = x.Key, Lists = x.ToList() }).ToList();

                // [일반건강검진] or [일반건강검진 & 생활습관 평가]
                if (dataType.In(SamFileDataDetailTypes.일반건강검진, SamFileDataDetailTypes.일반건강검진2차))
                {
                    // Shared by the general and 2차 types. Which categories appear here depends on
                    // the filtering above.
                    foreach (var patientResult in patientCheckupResults)
                    {
                        // SingleOrDefault throws when two checkups share an ID, and that exception
                        // ends in the logged null return.
                        var checkup = checkups.SingleOrDefault(x => x.ID == patientResult.PatientInfo.ID);

                        // A group whose checkup is not found in the input is skipped without a
                        // claim or a bill.
                        if (checkup == null) continue;

                        foreach (var checkupResult in patientResult.Lists)
                        {
                            switch (checkupResult.CategoryDetailType)
                            {
                                case CheckupResultCategoryDetailTypes.일반건강검진문진표:
                                    // Each result stores its data as JSON text. It is deserialized
                                    // into the CheckupResults model and then mapped to the claim
                                    // model together with the checkup.
                                    var generalQuestionnaire = JsonConvert.DeserializeObject<CheckupResults.GeneralQuestionnaire>(checkupResult.Results);
                                    var generalQuestionnaireClaim = GeneralQuestionnaireFactory.GetGeneralQuestionnaireClaimModel(checkup, generalQuestionnaire);
                                    generalQuestionnaires.Add(generalQuestionnaireClaim);
                                    break;
                                case CheckupResultCategoryDetailTypes.일반건강검진진찰:
                                    var checkupResultClaimModel = JsonConvert.DeserializeObject<CheckupResults.GeneralFirst>(checkupResult.Results);
                                    // Builds the exam claim first, because lifestyle data may be
                                    // folded into it before it is stored.
                                    var generalFirstClaim = GeneralFirstFactory.GetGeneralFirstClaimModel(checkup, checkupResultClaimModel);

                                    // For checkups dated 2018 or later, outside the 2차 pass, a
                                    // lifestyle result of the same checkup is merged into the exam
                                    // claim. Earlier years keep the exam claim alone.
                                    if (checkup.CheckupDate.Year >= System.Convert.ToInt32("2018") && dataType != SamFileDataDetailTypes.일반건강검진2차)
                                    {
                                        // Searches only this checkup's rows. A missing or blank
                                        // lifestyle result leaves the exam claim unchanged.
                                        var generalSecondResult = patientResult.Lists.FirstOrDefault(x => x.CategoryDetailType == CheckupResultCategoryDetailTypes.생활습관평가)?.Results;

                                        if (!string.IsNullOrWhiteSpace(generalSecondResult))
                                        {
                                            var generalSecond = JsonConvert.DeserializeObject<CheckupResults.GeneralSecond>(generalSecondResult);
                                            generalFirstClaim = GeneralFirstFactory.SetGeneralSecond(generalFirstClaim, generalSecond);
                                        }
                                    }

                                    generalFirsts.Add(generalFirstClaim);
                                    // Each exam result adds one zero-cost placeholder bill, so
                                    // general bills line up with exam claims.
                                    generalCheckupBills.Add(CreateEmptyCheckupBill(checkup, contentType, dataType));
                                    break;
                                case CheckupResultCategoryDetailTypes.생활습관평가:

                                    // This continue applies to the surrounding foreach. When the
                                    // checkup has no lifestyle evaluation flag, the row yields
                                    // neither a claim nor a bill.
                                    if (!checkup.Details.LifeStyleEvaluation) continue;

                                    var checkupGeneralSecondResult = JsonConvert.DeserializeObject<CheckupResults.GeneralSecond>(checkupResult.Results);
                                    var generalSecondClaim = GeneralSecondFactory.GetGeneralSecondClaimModel(checkup, checkupGeneralSecondResult);
                                    generalSeconds.Add(generalSecondClaim);
                                    // Lifestyle bills go to their own list, which only the 2차
                                    // claim set uses.
                                    generalSecondCheckupBills.Add(CreateEmptyCheckupBill(checkup, contentType, dataType));

                                    break;
                            }
                        }
                    }
                }

                // [암검진]
                if (dataType == SamFileDataDetailTypes.암검진)
                {
                    // Each checkup group yields exactly one cancer claim, and its results are
                    // layered onto that claim one by one.
                    foreach (var patientResult in patientCheckupResults)
                    {
                        var checkup = checkups.SingleOrDefault(x => x.ID == patientResult.PatientInfo.ID);

                        if (checkup == null) continue;

                        // Starts from a claim filled only from the checkup. Each Set call below
                        // returns the updated claim, which is reassigned.
                        var cancerClaim = CancerFactory.GetBasicCancerClaimModel(checkup);

                        foreach (var checkupResult in patientResult.Lists)
                        {
                            switch (checkupResult.CategoryDetailType)
                            {
                                case CheckupResultCategoryDetailTypes.암검진문진표:
                                    var cancerQuestionnaire = JsonConvert.DeserializeObject<CheckupResults.CancerQuestionnaire>(checkupResult.Results);
                                    var cancerQuestionnaireClaim = CancerQuestionnaireFactory.GetCancerQuestionnaireClaimModel(checkup, cancerQuestionnaire);

                                    // A questionnaire is added only once per resident registration
                                    // number, business year and claim file type, across all
                                    // checkups in this call.
                                    if (!cancerQuestionnaires.Any(x => x.ResidentRegistrationNumber == cancerQuestionnaireClaim.ResidentRegistrationNumber &&
                                                                       x.BusinessYear == cancerQuestionnaireClaim.BusinessYear &&
                                                                       x.ClaimFileType == cancerQuestionnaireClaim.ClaimFileType))
                                    {
                                        cancerQuestionnaires.Add(cancerQuestionnaireClaim);
                                    }

                                    break;
                                case CheckupResultCategoryDetailTypes.위암:
                                    var stomachCancer = JsonConvert.DeserializeObject<CheckupResults.StomachCancer>(checkupResult.Results);
                                    cancerClaim = CancerFactory.SetStomachCancer(cancerClaim, stomachCancer);
                                    break;
                                case CheckupResultCategoryDetailTypes.유방암:
                                    var breastCancer = JsonConvert.DeserializeObject<CheckupResults.BreastCancer>(checkupResult.Results);
                                    cancerClaim = CancerFactory.SetBreastCancer(cancerClaim, breastCancer);
                                    break;
                                case CheckupResultCategoryDetailTypes.대장암:
                                    var colorectalCancer = JsonConvert.DeserializeObject<CheckupResults.ColorectalCancer>(checkupResult.Results);
                                    // The colorectal setter also receives the checkup, which the
                                    // other cancer setters do not.
                                    cancerClaim = CancerFactory.SetColorectalCancer(cancerClaim, colorectalCancer, checkup);
                                    break;
                                case CheckupResultCategoryDetailTypes.간암_전반기:
                                    var liverCancerLF = JsonConvert.DeserializeObject<CheckupResults.LiverCancer>(checkupResult.Results);
                                    // The half-year flag comes from the result category, not from
                                    // the JSON, and is set before the claim is updated.
                                    liverCancerLF.IsFirstHalf = true;
                                    cancerClaim = CancerFactory.SetLiverCancer(cancerClaim, liverCancerLF);
                                    break;
                                case CheckupResultCategoryDetailTypes.간암_후반기:
                                    var liverCancer = JsonConvert.DeserializeObject<CheckupResults.LiverCancer>(checkupResult.Results);
                                    // The second-half category is given the same liver setter with
                                    // the flag cleared.
                                    liverCancer.IsFirstHalf = false;
                                    cancerClaim = CancerFactory.SetLiverCancer(cancerClaim, liverCancer);
                                    break;
                                case CheckupResultCategoryDetailTypes.자궁경부암:
                                    var cervicalCancer = JsonConvert.DeserializeObject<CheckupResults.CervicalCancer>(checkupResult.Results);
                                    cancerClaim = CancerFactory.SetCervicalCancer(cancerClaim, cervicalCancer);
                                    break;
                            }
                        }

                        // At most one placeholder bill per checkup ID, even if that checkup shows
                        // up in more than one group.
                        if (cancerCheckupBills.Count(x => x.CheckupID == checkup.ID) == 0)
                        {
                            cancerCheckupBills.Add(CreateEmptyCheckupBill(checkup, contentType, dataType));
                        }

                        // The claim is added even when the group held only a questionnaire, in
                        // which case it carries only the basic checkup fields.
                        cancers.Add(cancerClaim);
                    }
                }

                // Exactly one claim set is built per call, so a non-null result holds zero or one
                // element.
                switch (dataType)
                {
                    case SamFileDataDetailTypes.일반건강검진:
                        // The general set carries the questionnaires, exam claims, lifestyle
                        // claims and the exam bills.
                        claimSets.Add(new GeneralClaimSet
                        {
                            Version = claimVersion,
                            CheckupYear = checkupYear,
                            CheckupContentType = contentType,
                            GeneralFirsts = generalFirsts,
                            GeneralQuestionnaires = generalQuestionnaires,
                            GeneralSeconds = generalSeconds,
                            CheckupBills = generalCheckupBills
                        });
                        break;
                    case SamFileDataDetailTypes.암검진:
                        claimSets.Add(new CancerClaimSet
                        {
                            Version = claimVersion,
                            CheckupYear = checkupYear,
                            CheckupContentType = contentType,
                            Cancers = cancers,
                            CancerQuestionnaires = cancerQuestionnaires,
                            CheckupBills = cancerCheckupBills
                        });
                        break;
                    case SamFileDataDetailTypes.일반건강검진2차:
                        // The 2차 set carries only lifestyle claims and the lifestyle bills.
                        claimSets.Add(new GeneralSecondOnlyClaimSet
                        {
                            Version = claimVersion,
                            CheckupYear = checkupYear,
                            CheckupContentType = contentType,
                            GeneralSeconds = generalSeconds,
                            CheckupBills = generalSecondCheckupBills
                        });
                        break;
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Logged with the exception only. The null return is the caller's sole signal of
                // failure.
                LogService.Instance.Error(ex);

                return null;
            }

            return claimSets;
        }

        /// <summary>
        /// 빈 리스트 생성
        /// </summary>
        private static List<T> CreateEmptyList<T>(T typeDescriptor)
        {
            // The argument serves only to let the compiler infer T, such as an anonymous type, and
            // its value is otherwise unused.
            if (typeDescriptor == null)
            {
                throw new ArgumentNullException("typeDescriptor");
            }

            // Returns an empty list whose element type matches the descriptor, so results of a
            // later LINQ projection with the same shape can be assigned to it.
            return new List<T>();
        }

        /// <summary>
        /// 기본 비용 청구 데이터 생성
        /// </summary>
        private static CheckupBill CreateEmptyCheckupBill(Checkup checkup, CheckupContentTypes contentType, SamFileDataDetailTypes dataType)
        {
            // Placeholder bill: ID -1, cost 0 and type 검진, stamped with the logged-in user and the
            // current time. The file data type is derived from the detail type by
            // ClaimFileDataUtil.
            return new CheckupBill
            {
                ID = -1,
                CheckupID = checkup.ID,
                Year = checkup.CheckupYear,
                Patient = checkup.Patient,
                VisitNumber = checkup.VisitNumber,
                CheckupContentType = contentType,
                SamFileDataType = ClaimFileDataUtil.GetSamContentsDataTypeUsingSamFileDataDetailTypes(dataType),
                SamFileDataDetailType = dataType,
                CheckupBillType = CheckupBillTypes.검진,
                Cost = 0,
                ModifiedUserID = Meta.LoginUser.UserId,
                ModifiedDateTime = DateTime.Now,
                Status = ModifiedStatus.Normal
            };
        }

        /// <summary>
        /// 검진 JSON 알아보기 쉽게 변환
        /// </summary>
        public static string GetDdocdocCheckupClaimResultJson(Checkup checkup, bool isUnIdentification)
        {
            // All five claims start as fresh objects, so a category the checkup lacks still
            // appears in the JSON as an empty claim.
            GeneralQuestionnaire generalQuestionnaireClaim = new GeneralQuestionnaire();
            GeneralFirst generalFirstClaim = new GeneralFirst();
            GeneralSecond generalSecondClaim = new GeneralSecond();
            CancerQuestionnaire cancerQuestionnaireClaim = new CancerQuestionnaire();
            Cancer cancerClaim = new Cancer();

            // Every result of the checkup is mapped. A later result of the same category replaces
            // the earlier claim.
            foreach (var checkupResult in checkup.CheckupResults)
            {
                switch (checkupResult.CategoryDetailType)
                {
                    case CheckupResultCategoryDetailTypes.일반건강검진문진표:
                        var generalQuestionnaire = JsonConvert.DeserializeObject<CheckupResults.GeneralQuestionnaire>(checkupResult.Results);
                        generalQuestionnaireClaim = GeneralQuestionnaireFactory.GetGeneralQuestionnaireClaimModel(checkup, generalQuestionnaire);
                        break;
                    case CheckupResultCategoryDetailTypes.일반건강검진진찰:
                        var checkupResultClaimModel = JsonConvert.DeserializeObject<CheckupResults.GeneralFirst>(checkupResult.Results);
                        generalFirstClaim = GeneralFirstFactory.GetGeneralFirstClaimModel(checkup, checkupResultClaimModel);
                        break;
                    case CheckupResultCategoryDetailTypes.생활습관평가:
                        var checkupGeneralSecondResult = JsonConvert.DeserializeObject<CheckupResults.GeneralSecond>(checkupResult.Results);
                        // SetGeneralSecond receives whatever generalFirstClaim holds at this
                        // point, so the outcome depends on whether the exam row came before this
                        // one in the list.
                        generalFirstClaim = GeneralFirstFactory.SetGeneralSecond(generalFirstClaim, checkupGeneralSecondResult);
                        generalSecondClaim = GeneralSecondFactory.GetGeneralSecondClaimModel(checkup, checkupGeneralSecondResult);
                        break;
                    case CheckupResultCategoryDetailTypes.암검진문진표:
                        var cancerQuestionnaire = JsonConvert.DeserializeObject<CheckupResults.CancerQuestionnaire>(checkupResult.Results);
                        cancerQuestionnaireClaim = CancerQuestionnaireFactory.GetCancerQuestionnaireClaimModel(checkup, cancerQuestionnaire);
                        break;
                    case CheckupResultCategoryDetailTypes.위암:
                        var stomachCancer = JsonConvert.DeserializeObject<CheckupResults.StomachCancer>(checkupResult.Results);
                        cancerClaim = CancerFactory.SetStomachCancer(cancerClaim, stomachCancer);
                        break;
                    case CheckupResultCategoryDetailTypes.유방암:
                        var breastCancer = JsonConvert.DeserializeObject<CheckupResults.BreastCancer>(checkupResult.Results);
                        cancerClaim = CancerFactory.SetBreastCancer(cancerClaim, breastCancer);
                        break;
                    case CheckupResultCategoryDetailTypes.대장암:
                        var colorectalCancer = JsonConvert.DeserializeObject<CheckupResults.ColorectalCancer>(checkupResult.Results);
                        // Unlike the batch path, the cancer claim here starts from a new empty
                        // Cancer object, not from CancerFactory's basic model.
                        cancerClaim = CancerFactory.SetColorectalCancer(cancerClaim, colorectalCancer, checkup);     // 수검 여부에 따른 필드 처리를 위해 checkup을 넘김
                        break;
                    case CheckupResultCategoryDetailTypes.간암_전반기:
                        var liverCancerLF = JsonConvert.DeserializeObject<CheckupResults.LiverCancer>(checkupResult.Results);
                        liverCancerLF.IsFirstHalf = true;
                        cancerClaim = CancerFactory.SetLiverCancer(cancerClaim, liverCancerLF);
                        break;
                    case CheckupResultCategoryDetailTypes.간암_후반기:
                        var liverCancer = JsonConvert.DeserializeObject<CheckupResults.LiverCancer>(checkupResult.Results);
                        liverCancer.IsFirstHalf = false;
                        cancerClaim = CancerFactory.SetLiverCancer(cancerClaim, liverCancer);
                        break;
                    case CheckupResultCategoryDetailTypes.자궁경부암:
                        var cervicalCancer = JsonConvert.DeserializeObject<CheckupResults.CervicalCancer>(checkupResult.Results);
                        cancerClaim = CancerFactory.SetCervicalCancer(cancerClaim, cervicalCancer);
                        break;
                    default:
                        // Any category not listed, such as 없음, throws. Nothing here catches it, so
                        // the whole conversion fails for that checkup.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // When de-identification is requested, identifying fields of all five claims are
            // blanked: resident registration and card numbers, phones, email, addresses, and
            // doctors' names, licenses and registration numbers. Claims that were never filled are
            // blanked too.
            if (isUnIdentification)
            {
                #region 일반건강검진문진표
                generalQuestionnaireClaim.ResidentRegistrationNumber = string.Empty;
                generalQuestionnaireClaim.CardNumber = string.Empty;
                generalQuestionnaireClaim.Telephone1 = string.Empty;
                generalQuestionnaireClaim.Telephone2 = string.Empty;
                generalQuestionnaireClaim.Telephone3 = string.Empty;
                generalQuestionnaireClaim.Mobile1 = string.Empty;
                generalQuestionnaireClaim.Mobile2 = string.Empty;
                generalQuestionnaireClaim.Mobile3 = string.Empty;
                generalQuestionnaireClaim.Email = string.Empty;
                generalQuestionnaireClaim.PostNumber = string.Empty;
                generalQuestionnaireClaim.Address = string.Empty;
                generalQuestionnaireClaim.DetailAddress = string.Empty;
                #endregion
                #region 일반건강검진진찰
                generalFirstClaim.ResidentRegistrationNumber = string.Empty;
                generalFirstClaim.CardNumber = string.Empty;
                generalFirstClaim.BoneDensityConsignmentID = string.Empty;
                generalFirstClaim.DoctorLicenseNumber = string.Empty;
                generalFirstClaim.DoctorName = string.Empty;
                generalFirstClaim.DoctorRrn = string.Empty;
                generalFirstClaim.QuestionnaireDoctorLicenseNumber = string.Empty;
                generalFirstClaim.QuestionnaireDoctorName = string.Empty;
                generalFirstClaim.QuestionnaireDoctorRrn = string.Empty;
                #endregion
                #region 일반건강검진 생활습관평가
                generalSecondClaim.ResidentRegistrationNumber = string.Empty;
                generalSecondClaim.CardNumber = string.Empty;
                generalSecondClaim.DoctorLicenseNumber = string.Empty;
                generalSecondClaim.DoctorName = string.Empty;
                generalSecondClaim.DoctorRrn = string.Empty;
                generalSecondClaim.MainDoctorName = string.Empty;
                #endregion
                #region 암검진문진
                cancerQuestionnaireClaim.ResidentRegistrationNumber = string.Empty;
                cancerQuestionnaireClaim.CardNumber = string.Empty;
                cancerQuestionnaireClaim.Telephone1 = string.Empty;
                cancerQuestionnaireClaim.Telephone2 = string.Empty;
                cancerQuestionnaireClaim.Telephone3 = string.Empty;
                cancerQuestionnaireClaim.Mobile1 = string.Empty;
                cancerQuestionnaireClaim.Mobile2 = string.Empty;
                cancerQuestionnaireClaim.Mobile3 = string.Empty;
                cancerQuestionnaireClaim.Email = string.Empty;
                cancerQuestionnaireClaim.PostNumber = string.Empty;
                cancerQuestionnaireClaim.Address = string.Empty;
                cancerQuestionnaireClaim.DetailAddress = string.Empty;
                #endregion
                #region 암검진
                cancerClaim.ResidentRegistrationNumber = string.Empty;
                cancerClaim.CardNumber = string.Empty;
                cancerClaim.HealthCenter = string.Empty;
                cancerClaim.StomachCancerUgDoctorLicenseNumber = string.Empty;
                cancerClaim.StomachCancerUgDoctorName = string.Empty;
                cancerClaim.StomachCancerUgDoctorResidentRegistrationNumber = string.Empty;
                cancerClaim.StomachCancerGsDoctorLicenseNumber = string.Empty;
                cancerClaim.StomachCancerGsDoctorName = string.Empty;
                cancerClaim.StomachCancerGsDoctorResidentRegistrationNumber = string.Empty;
                cancerClaim.StomachCancerReadingDoctorLicenseNumber = string.Empty;
                cancerClaim.StomachCancerReadingDoctorName = string.Empty;
                cancerClaim.StomachCancerExamDoctorLicenseNumber = string.Empty;
                cancerClaim.StomachCancerExamDoctorName = string.Empty;
                cancerClaim.StomachCancerPathologyDoctorLicenseNumber = string.Empty;
                cancerClaim.StomachCancerPathologyDoctorName = string.Empty;
                cancerClaim.ColorectalCancerObDoctorLicenseNumber = string.Empty;
                cancerClaim.ColorectalCancerObDoctorName = string.Empty;
                cancerClaim.ColorectalCancerObDoctorResidentRegistrationNumber = string.Empty;
                cancerClaim.ColorectalCancerDcDoctorLicenseNumber = string.Empty;
                cancerClaim.ColorectalCancerDcDoctorName = string.Empty;
                cancerClaim.ColorectalCancerDcDoctorResidentRegistrationNumber = string.Empty;
                cancerClaim.ColorectalCancerCsDoctorLicenseNumber = string.Empty;
                cancerClaim.ColorectalCancerCsDoctorName = string.Empty;
                cancerClaim.ColorectalCancerCsDoctorResidentRegistrationNumber = string.Empty;
                cancerClaim.ColorectalCancerReadingDoctorLicenseNumber = string.Empty;
                cancerClaim.ColorectalCancerReadingDoctorName = string.Empty;
                cancerClaim.ColorectalCancerExamDoctorLicenseNumber = string.Empty;
                cancerClaim.ColorectalCancerExamDoctorName = string.Empty;
                cancerClaim.ColorectalCancerPathologyDoctorLicenseNumber = string.Empty;
                cancerClaim.ColorectalCancerPathologyDoctorName = string.Empty;
                cancerClaim.LiverCancerLicenseNumberFirstHalf = string.Empty;
                cancerClaim.LiverCancerDoctorNameFirstHalf = string.Empty;
                cancerClaim.LiverCancerDoctorRRNFirstHalf = string.Empty;
                cancerClaim.LiverCancerExamDoctorLicenseNumberFirstHalf = string.Empty;
                cancerClaim.LiverCancerExamDoctorNameFirstHalf = string.Empty;
                cancerClaim.LiverCancerLicenseNumberSecondHalf = string.Empty;
                cancerClaim.LiverCancerDoctorNameSecondHalf = string.Empty;
                cancerClaim.LiverCancerDoctorRRNSecondHalf = string.Empty;
                cancerClaim.LiverCancerExamDoctorLicenseNumberSecondHalf = string.Empty;
                cancerClaim.LiverCancerExamDoctorNameSecondHalf = string.Empty;
                cancerClaim.BreastCancerCheckupDoctorLicenseNumber = string.Empty;
                cancerClaim.BreastCancerCheckupDoctorName = string.Empty;
                cancerClaim.BreastCancerCheckupDoctorRRN = string.Empty;
                cancerClaim.BreastCancerReadingDoctorLicenseNumber = string.Empty;
                cancerClaim.BreastCancerReadingDoctorName = string.Empty;
                cancerClaim.CervicalCancerCheckupDoctorLicenseNumber = string.Empty;
                cancerClaim.CervicalCancerCheckupDoctorName = string.Empty;
                cancerClaim.CervicalCancerCheckupDoctorRRN = string.Empty;
                cancerClaim.CervicalCancerExamDoctorLicenseNumber = string.Empty;
                cancerClaim.CervicalCancerExamDoctorName = string.Empty;
                cancerClaim.CervicalCancerPathologyDoctorLicenseNumber = string.Empty;
                cancerClaim.CervicalCancerPathologyDoctorName = string.Empty;
                #endregion
            }

            // The version is computed from today's date, as in the batch Convert.
            var claimVersion = GetClaimVersion(checkup.CheckupYear, DateTime.Now);

            // Each claim is passed to ClaimFactoryUtil.GetClaimObject with the version, and the
            // five results are serialized as one JSON object with a fixed property per claim.
            return JsonConvert.SerializeObject(new { GeneralQuestionnaireClaim = ClaimFactoryUtil.GetClaimObject(generalQuestionnaireClaim, claimVersion),
                GeneralFirstClaim = ClaimFactoryUtil.GetClaimObject(generalFirstClaim, claimVersion), GeneralSecondClaim = ClaimFactoryUtil.GetClaimObject(generalSecondClaim, claimVersion),
                CancerQuestionnaireClaim = ClaimFactoryUtil.GetClaimObject(cancerQuestionnaireClaim, claimVersion), CancerClaim = ClaimFactoryUtil.GetClaimObject(cancerClaim, claimVersion) });
        }

        #endregion

    }
}
