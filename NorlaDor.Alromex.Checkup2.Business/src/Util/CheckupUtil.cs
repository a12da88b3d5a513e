/*
 * Works out what a checkup record covers and prepares its data for screens, printing and saving.
 * GetDetailTypes derives the exam detail types from category and sharing codes, and
 * GetCheckupDetailTypeName, GetCheckupPrintSelects and the address and file-name helpers turn a
 * checkup into display text. Results are stored per category as JSON strings. GetResults and
 * GetCheckupResult find a result by category, SetDefaultDateAndUser fills its blank user and date
 * fields, and CheckSaveValue checks text lengths before saving. CheckupNoticeDateValidCheck
 * compares each result's dates with the notification date through GetCheckupResultDate and
 * ExtractDate. The page tag strings in CreateModel, GetCheckupResultCategoryTypes and
 * SetDefaultDateAndUser must match each other for a page to resolve consistently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using Constants = NorlaDor.Alromex.Checkup2.Common.Constants;
using Messages = NorlaDor.Alromex.Checkup2.Common.Constants.Messages;
using Dic = NorlaDor.Alromex.Checkup2.Common.Dic;
using ObjectHelper = NorlaDor.Alromex.Checkup2.Common.Helper.ObjectHelper;
using StringHelper = NorlaDor.Alromex.Checkup2.Common.Helper.StringHelper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// Static and non-generic, which the language requires for GetCheckupResult to be an extension
    /// method.
    /// </summary>
    public static class CheckupUtil
    {

        /// <summary>
        /// Builds the detail types from the database checkup's category code and per-cancer sharing
        /// codes, plus a lifestyle flag in its Details JSON. The result holds no duplicates and is
        /// sorted by the enum's numeric value.
        /// </summary>
        public static IList<CheckupDetailTypes> GetDetailTypes(Database.Model.Checkup checkup)
        {
            var types = new List<CheckupDetailTypes>();

            // A category without a case here reaches default and adds nothing, so the list can be
            // empty unless Details adds the lifestyle type.
            switch (BusinessUtil.GetEnum<CheckupCategoryTypes>(checkup.CheckupCategoryTypeCodeID))
            {
                case CheckupCategoryTypes.Unknown:
                    types.Add(CheckupDetailTypes.Unknown);

                    break;
                case CheckupCategoryTypes.NationalHealth:
                    types.Add(CheckupDetailTypes.GeneralEvaluation);

                    break;
                case CheckupCategoryTypes.LifeStyle:
                    types.Add(CheckupDetailTypes.LifeStyleEvaluation);

                    break;
                // This category combines the general and lifestyle evaluations, so it yields both.
                case CheckupCategoryTypes.NationalHealthGeneration:
                    types.Add(CheckupDetailTypes.GeneralEvaluation);
                    types.Add(CheckupDetailTypes.LifeStyleEvaluation);

                    break;
                // The general evaluation is always included here. Each cancer is added only when
                // its sharing code is Master or Flow, and any other sharing value leaves it out.
                case CheckupCategoryTypes.NationalHealthCancer:
                    types.Add(CheckupDetailTypes.GeneralEvaluation);

                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.StomachCancerTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.StomachCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.BreastCancerTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.BreastCancer);
                    // Occult blood and colonoscopy both map to ColorectalCancer, so it can be
                    // added twice. For example, if both codes are Master the list holds
                    // ColorectalCancer twice before the Distinct call at the end collapses it.
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.OccultBloodExamTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.ColorectalCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.ColonoscopyTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.ColorectalCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.LiverCancerFirstTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.LiverCancerFirstHalf);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.LiverCancerSecondTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.LiverCancerSecondHalf);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.CervicalCancerTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.CervicalCancer);

                    break;

                // Same cancer checks as the NationalHealthCancer case but without the general
                // evaluation, so an industry checkup with no shared cancers yields an empty list.
                case CheckupCategoryTypes.IndustryHealth:
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.StomachCancerTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.StomachCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.BreastCancerTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.BreastCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.OccultBloodExamTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.ColorectalCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.ColonoscopyTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.ColorectalCancer);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.LiverCancerFirstTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.LiverCancerFirstHalf);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.LiverCancerSecondTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.LiverCancerSecondHalf);
                    if (ObjectHelper.In(BusinessUtil.GetEnum<CancerSharingTypes>(checkup.CervicalCancerTypeCodeID), CancerSharingTypes.Master, CancerSharingTypes.Flow))
                        types.Add(CheckupDetailTypes.CervicalCancer);

                    break;

                default:
                    break;
            }

            // The Details flag can add the lifestyle evaluation to any category. For example, a
            // NationalHealth checkup with the flag set returns GeneralEvaluation and
            // LifeStyleEvaluation.
            if (!string.IsNullOrWhiteSpace(checkup.Details))
            {
                var detail = Newtonsoft.Json.JsonConvert.DeserializeObject<Details>(checkup.Details);

                if (detail.LifeStyleEvaluation && !types.Contains(CheckupDetailTypes.LifeStyleEvaluation))
                {
                    types.Add(CheckupDetailTypes.LifeStyleEvaluation);
                }
            }

            // Distinct removes the doubled colorectal entry, and ordering by the integer value
            // makes the output order independent of the order of the switch and the Details check.
            return types.Distinct().OrderBy(x => (int)x).ToList();
        }

        /// <summary>
        /// The base name comes from the patient-facing table when isForPatient is set, otherwise
        /// from the standard table. Suffixes are then appended for the general evaluation and
        /// colorectal cases.
        /// </summary>
        public static string GetCheckupDetailTypeName(CheckupDetailTypes detailType, Business.Model.Checkup checkup, bool isForPatient)
        {
            string name = isForPatient ? Dic.TypeValue.CheckupDetailTypeNames2[detailType] : Dic.TypeValue.CheckupDetailTypeNames[detailType];

            // The life-turning-point suffix applies only to the general evaluation.
            if (detailType == CheckupDetailTypes.GeneralEvaluation && checkup.IsLifeTurningPoint)
            {
                name += Constants.Literals.LifeTurningPoint;
            }

            // The colorectal name lists which of its sub-exams apply, using the business model's
            // typed sharing values. If both apply, the name gets "(", the occult blood literal, ",
            // ", the colonoscopy literal and ")". If neither applies, no parentheses are added.
            if (detailType == CheckupDetailTypes.ColorectalCancer)
            {
                List<string> options = new List<string>();
                if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.Master, CancerSharingTypes.Flow))
                    options.Add(Constants.Literals.OccultBloodExam);
                if (ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.Master, CancerSharingTypes.Flow))
                    options.Add(Constants.Literals.Colonoscopy);

                if (options.Count > 0)
                    name += "(" + string.Join(", ", options) + ")";
            }

            return name;
        }


        /// <summary>
        /// Joins the display names of the checkup's detail types, in list order, with " / ".
        /// </summary>
        public static string GetCheckupDetailText(Business.Model.Checkup checkup, bool isForPatient = false)
        {
            // A null list and an empty list both return the same fixed placeholder text, so
            // callers never get an empty string for "no details".
            if (checkup.CheckupDetails == null)
            {
                return "없음";
            }

            if (checkup.CheckupDetails.Count == 0)
            {
                return "없음";
            }

            var texts = checkup.CheckupDetails.Select(x => GetCheckupDetailTypeName(x, checkup, isForPatient)).ToArray();

            // A null name is rendered as an empty segment, so the separators still appear in their
            // positions.
            return string.Join(" / ", texts.Select(x => x ?? ""));
        }

      
        /// <summary>
        /// Picks the page-name table by checkup year: 2017 and earlier use PageNames2017, and later
        /// years use PageNames. A tag missing from the chosen table leaves pageName unset by the
        /// lookup, and that value is returned.
        /// </summary>
        public static string GetPageName(string tag, int checkupYear)
        {
            string pageName;
            if(checkupYear <= 2017) //2017년 이전
                Dic.TypeValue.PageNames2017.TryGetValue(tag, out pageName);
                else //2018년 이후
                Dic.TypeValue.PageNames.TryGetValue(tag, out pageName);
            return pageName;
        }

      
        /// <summary>
        /// Creates the per-page model object for a page tag. View-only mode returns the Empty
        /// variant. Only the two questionnaire pages also switch to the Empty variant when
        /// isQuestionnaireEmpty is set, and every other page ignores that flag. An unrecognised tag
        /// returns null.
        /// </summary>
        public static object CreateModel(string pageTag, bool isViewOnly = false, bool isQuestionnaireEmpty = false)
        {
            switch (pageTag)
            {
                case "GeneralQuestionnaire":
                    // The (object) cast gives both branches of the conditional a common type.
                    return isViewOnly || isQuestionnaireEmpty ? 
                        (object)new EmptyGeneralQuestionnaire() : new GeneralQuestionnaire();

                case "GeneralFirst":
                    return isViewOnly ? 
                        (object)new EmptyGeneralFirst() : new GeneralFirst();

                case "GeneralSecond":
                    return isViewOnly ? 
                        (object)new EmptyGeneralSecond() : new GeneralSecond();

                case "CancerQuestionnaire":
                    return isViewOnly || isQuestionnaireEmpty ? 
                        (object)new EmptyCancerQuestionnaire() : new CancerQuestionnaire();

                case "StomachCancer":
                    return isViewOnly ? 
                        (object)new EmptyStomachCancer() : new StomachCancer();

                case "ColorectalCancer":
                    return isViewOnly ? 
                        (object)new EmptyColorectalCancer() : new ColorectalCancer();

                // Both liver halves share one model type and are told apart only by IsFirstHalf.
                case "LiverCancerFirstHalf":
                    return isViewOnly ? 
                        (object)new EmptyLiverCancer() { IsFirstHalf = true } : new LiverCancer() { IsFirstHalf = true };

                case "LiverCancerSecondHalf":
                    return isViewOnly ? 
                        (object)new EmptyLiverCancer() { IsFirstHalf = false } : new LiverCancer() { IsFirstHalf = false };

                case "BreastCancer":
                    return isViewOnly ? 
                        (object)new EmptyBreastCancer() : new BreastCancer();

                case "CervicalCancer":
                    return isViewOnly ? 
                        (object)new EmptyCervicalCancer() : new CervicalCancer();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps the page tags from CheckupViewerUtil.GetPages, in page order, to result categories.
        /// Unrecognised tags become Unknown, so the output has one entry per page.
        /// </summary>
        public static List<CheckupResultCategoryDetailTypes> GetCheckupResultDetailTypes(Business.Model.Checkup checkup)
        {
            // 페이지 Tag
            List<CheckupResultCategoryDetailTypes> checkupResultCategoryDetail = new List<CheckupResultCategoryDetailTypes>();

            foreach (var item in CheckupViewerUtil.GetPages(checkup))
            {
                checkupResultCategoryDetail.Add(GetCheckupResultCategoryTypes(item));
            }

            return checkupResultCategoryDetail;
        }

        /// <summary>
        /// Turns a page tag into its result category. Any other string, including null, gives
        /// Unknown, which GetCheckupResult treats as "infer the category from the requested type".
        /// </summary>
        public static CheckupResultCategoryDetailTypes GetCheckupResultCategoryTypes(string tag)
        {
            switch (tag)
            {
                // 일반
                case "GeneralQuestionnaire": return CheckupResultCategoryDetailTypes.GeneralQuestionnaire;
                case "GeneralFirst": return CheckupResultCategoryDetailTypes.GeneralFirst;
                case "GeneralSecond": return CheckupResultCategoryDetailTypes.GeneralSecond;
                // 암
                case "CancerQuestionnaire": return CheckupResultCategoryDetailTypes.CancerQuestionnaire;
                case "StomachCancer": return CheckupResultCategoryDetailTypes.StomachCancer;
                case "ColorectalCancer": return CheckupResultCategoryDetailTypes.ColorectalCancer;
                case "BreastCancer": return CheckupResultCategoryDetailTypes.BreastCancer;
                case "LiverCancerFirstHalf": return CheckupResultCategoryDetailTypes.LiverCancerFirstHalf;
                case "LiverCancerSecondHalf": return CheckupResultCategoryDetailTypes.LiverCancerSecondHalf;
                case "CervicalCancer": return CheckupResultCategoryDetailTypes.CervicalCancer;

                default: return CheckupResultCategoryDetailTypes.Unknown;
            }
        }

        /// <summary>
        /// 검진 주소
        /// </summary>
        public static string GetAddress(Business.Model.Checkup checkup)
        {
            // Address sources are tried in order: the structured road address (used only when
            // RoadAddrPart1 is non-blank), then the checkup's own address, then the patient's
            // address. If none is found, the not-found message is returned.
            string address = Messages.NotFoundAddress;
            if (!string.IsNullOrWhiteSpace(checkup.AddressJson?.RoadAddrPart1))
            {
                // Output takes the form "(zip) part1 part2 detail". Blank parts still leave their
                // separating spaces.
                address = $"({checkup.AddressJson.ZipNo}) {checkup.AddressJson.RoadAddrPart1} {checkup.AddressJson.RoadAddrPart2} {checkup.AddressJson.AddrDetail}";
            }
            else if(!string.IsNullOrWhiteSpace(checkup.Address))
            {
                address = checkup.Address;
            }
            else if(!string.IsNullOrWhiteSpace(checkup.Patient.Address))
            {
                address = checkup.Patient.Address;
            }
            // HTML entities are decoded in whichever source was chosen, so an encoded ampersand in
            // stored text comes back as a plain ampersand.
            return WebUtility.HtmlDecode(address);
        }
        /// <summary>
        /// 출력용 검진 주소
        /// </summary>
        /// <param name="checkup"></param>
        /// <param name="isRemoveBrTag">isRemoveBrTag true -> 스페이스 , false -> 줄 바꿈</param>
        public static string GetPrintAddress(Business.Model.Checkup checkup, bool isRemoveBrTag = false)
        {
            // Uses the same source order as GetAddress, but the road form drops the zip code and
            // puts the detail before RoadAddrPart2. The result is not HTML-decoded.
            string address = Messages.NotFoundAddress;
            if (!string.IsNullOrWhiteSpace(checkup.AddressJson?.RoadAddrPart1))
            {
                // When isRemoveBrTag is false, the output is "part1<br />detail part2". When it is
                // true, the break becomes a single space.
                address = $"{checkup.AddressJson?.RoadAddrPart1}{(isRemoveBrTag ? " " : "<br />")}{checkup.AddressJson?.AddrDetail} {checkup.AddressJson?.RoadAddrPart2}";
            }
            else if (!string.IsNullOrWhiteSpace(checkup.Address))
            {
                address = checkup.Address;
            }
            else if (!string.IsNullOrWhiteSpace(checkup.Patient.Address))
            {
                address = checkup.Patient.Address;
            }
            return address;
        }

        public static string GetPostNum(Business.Model.Checkup checkup)
        {
            // The zip code follows the same order as the addresses: the structured zip, then the
            // checkup's post number, then the patient's. It stays empty when none is found.
            string postNum = string.Empty;
            if (!string.IsNullOrWhiteSpace(checkup.AddressJson?.ZipNo))
            {
                postNum = checkup.AddressJson.ZipNo;
            }
            else if (!string.IsNullOrWhiteSpace(checkup.PostNumber))
            {
                postNum = checkup.PostNumber;
            }
            else if (!string.IsNullOrWhiteSpace(checkup.Patient.PostNumber))
            {
                postNum = checkup.Patient.PostNumber;
            }
            return postNum;
        }

        public static string GetResults(Business.Model.Checkup checkup, CheckupResultCategoryDetailTypes checkupResultCategoryDetailType)
        {
            // Takes the first stored result whose category matches. It returns null when there is
            // no match or when that result's JSON is null.
            var checkupResult = checkup.CheckupResults.FirstOrDefault(c => checkupResultCategoryDetailType.Equals(c.CategoryDetailType));

            return checkupResult?.Results;
        }

        /// <summary>
        /// Extension that deserializes a stored result into T. With the default Unknown category,
        /// the category is looked up by T's simple type name, without its namespace. A type name
        /// missing from that table throws KeyNotFoundException.
        /// </summary>
        public static T GetCheckupResult<T>(this Business.Model.Checkup checkup, CheckupResultCategoryDetailTypes checkupResultCategoryDetailType = CheckupResultCategoryDetailTypes.Unknown)
        {
            if (checkupResultCategoryDetailType == CheckupResultCategoryDetailTypes.Unknown)
            {
                Type type = typeof(T);
                if (Dic.TypeValue.CheckupResultCategoryDetailNameType.ContainsKey(type.Name))
                {
                    checkupResultCategoryDetailType = Dic.TypeValue.CheckupResultCategoryDetailNameType[type.Name];
                }
                else
                {
                    throw new KeyNotFoundException("CheckupUtil - GetCheckupResult<T> Error");
                }
            }

            // Missing or blank JSON returns default(T), which is null for reference models, rather
            // than throwing.
            var json = GetResults(checkup, checkupResultCategoryDetailType);

            if (!string.IsNullOrWhiteSpace(json))
            {
                return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
            }
            return default(T);
        }

        /// <summary>
        /// Deserializes a page's result JSON. In edit mode it also fills blank fields: user IDs
        /// take the logged-in user, exam dates take the checkup date, and judgement dates take
        /// today's date, all as yyyyMMdd. Fields that already have a value are kept.
        /// </summary>
        public static object SetDefaultDateAndUser(Business.Model.Checkup checkup,string pageName, string resultJson, bool isViewOnly)
        {
            // ViewOnly일 때는 Json 원본 변환
            if (isViewOnly)
            {
                // View-only mode uses Newtonsoft's untyped deserialization, so the caller gets
                // JSON tokens rather than a page model and no defaults are applied.
                return Newtonsoft.Json.JsonConvert.DeserializeObject(resultJson);
            }

            switch (pageName)
            {
                case "GeneralQuestionnaire":
                    // Questionnaires are returned as stored, with no defaults filled.
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<GeneralQuestionnaire>(resultJson);

                case "GeneralFirst":
                    var generalFirst = Newtonsoft.Json.JsonConvert.DeserializeObject<GeneralFirst>(resultJson);
                    if (string.IsNullOrWhiteSpace(generalFirst.QuestionnaireDoctorUserID))
                    {
                        // Two user fields default to the same logged-in user when blank.
                        generalFirst.QuestionnaireDoctorUserID = Meta.LoginUser.UserId;
                    }
                    if (string.IsNullOrWhiteSpace(generalFirst.DoctorUserID))
                    {
                        generalFirst.DoctorUserID = Meta.LoginUser.UserId;
                    }
                    if (string.IsNullOrWhiteSpace(generalFirst.CheckupDate))
                    {
                        generalFirst.CheckupDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(generalFirst.JudgementDate))
                    {
                        // Judgement dates use the local clock. With the exam date taken from the
                        // checkup date, a freshly filled pair normally satisfies the
                        // exam-date-before-judgement rule checked in IsNoticeDateValidCheck.
                        generalFirst.JudgementDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return generalFirst;

                case "GeneralSecond":
                    var generalSecond = Newtonsoft.Json.JsonConvert.DeserializeObject<GeneralSecond>(resultJson);
                    if (string.IsNullOrWhiteSpace(generalSecond.DoctorUserID))
                    {
                        generalSecond.DoctorUserID = Meta.LoginUser.UserId;
                    }
                    if (string.IsNullOrWhiteSpace(generalSecond.MainDoctorUserID))
                    {
                        generalSecond.MainDoctorUserID = Meta.LoginUser.UserId;
                    }
                    if (string.IsNullOrWhiteSpace(generalSecond.CheckupDate))
                    {
                        generalSecond.CheckupDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(generalSecond.JudgementDate))
                    {
                        generalSecond.JudgementDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return generalSecond;

                case "CancerQuestionnaire":
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<CancerQuestionnaire>(resultJson);

                case "StomachCancer":
                    var stomachCancer = Newtonsoft.Json.JsonConvert.DeserializeObject<StomachCancer>(resultJson);
                    if (string.IsNullOrWhiteSpace(stomachCancer.GastroscopeExamDate))
                    {
                        stomachCancer.GastroscopeExamDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(stomachCancer.StomachCancerGsResultDate))
                    {
                        stomachCancer.StomachCancerGsResultDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return stomachCancer;

                case "ColorectalCancer":
                    var colorectalCancer = Newtonsoft.Json.JsonConvert.DeserializeObject<ColorectalCancer>(resultJson);
                    if (string.IsNullOrWhiteSpace(colorectalCancer.OccultBloodExamDate))
                    {
                        colorectalCancer.OccultBloodExamDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerObResultDate))
                    {
                        colorectalCancer.ColorectalCancerObResultDate = DateTime.Now.ToString("yyyyMMdd");
                    }
                    // Colonoscopy dates are filled whether or not a colonoscopy applies to this
                    // checkup.
                    if (string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyExamDate))
                    {
                        colorectalCancer.ColonoscopyExamDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerCsResultDate))
                    {
                        colorectalCancer.ColorectalCancerCsResultDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return colorectalCancer;

                case "LiverCancerFirstHalf":
                case "LiverCancerSecondHalf":
                    // Both liver halves deserialize to the same model and get the same default
                    // fields.
                    var liverCancer = Newtonsoft.Json.JsonConvert.DeserializeObject<LiverCancer>(resultJson);
                    if (string.IsNullOrWhiteSpace(liverCancer.LiverCancerCheckupDate))
                    {
                        liverCancer.LiverCancerCheckupDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(liverCancer.LiverCancerJudgmentDate))
                    {
                        liverCancer.LiverCancerJudgmentDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return liverCancer;

                case "BreastCancer":
                    var breastCancer = Newtonsoft.Json.JsonConvert.DeserializeObject<BreastCancer>(resultJson);
                    if (string.IsNullOrWhiteSpace(breastCancer.BreastCancerCheckupDate))
                    {
                        breastCancer.BreastCancerCheckupDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(breastCancer.BreastCancerJudgementDate))
                    {
                        breastCancer.BreastCancerJudgementDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return breastCancer;

                case "CervicalCancer":
                    var cervicalCancer = Newtonsoft.Json.JsonConvert.DeserializeObject<CervicalCancer>(resultJson);
                    if (string.IsNullOrWhiteSpace(cervicalCancer.CervicalCancerResultDate))
                    {
                        cervicalCancer.CervicalCancerResultDate = checkup.CheckupDate.ToString("yyyyMMdd");
                    }
                    if (string.IsNullOrWhiteSpace(cervicalCancer.CervicalCancerJudgementDate))
                    {
                        cervicalCancer.CervicalCancerJudgementDate = DateTime.Now.ToString("yyyyMMdd");
                    }

                    return cervicalCancer;

                default:
                    // Unrecognised page tags fall back to untyped deserialization, as in view-only
                    // mode.
                    return Newtonsoft.Json.JsonConvert.DeserializeObject(resultJson);
            }
        }

        /// <summary>
        /// Builds "yyMMdd_docTypeName_patientNumber_patientName_hospitalName_checkupID.pdf". With
        /// includeTime, a "_HHmmssff" suffix from the local clock (down to hundredths of a second)
        /// is added before the extension, so two exports a second apart get different names.
        /// </summary>
        public static string GetPdfFileName(Business.Model.Checkup checkup, DocType docType, bool includeTime = false)
        {
            return $"{checkup.CheckupDate:yyMMdd}_{Dic.TypeValue.DocTypeName[docType]}_{checkup.Patient.PatientNumber}_{checkup.Patient.Name}_{Meta.Hospital.Name}_{checkup.ID}{(includeTime ? $"_{DateTime.Now:HHmmssff}" : string.Empty)}.pdf";
        }

        /// <summary>
        /// Checks text-field lengths in a result about to be saved. It returns true when nothing
        /// exceeds its limit. failReason is always a new list, holding at most one message for each
        /// checked category.
        /// </summary>
        public static bool CheckSaveValue(SendResult saveResult, out List<string> failReason)
        {
            failReason = new List<string>();

            // 체크할 항목이 있으면 추가
            switch (saveResult.CheckupResultCategoryDetailType)
            {
                // Categories without a case here, such as the questionnaires and GeneralSecond,
                // are not checked and always pass.
                case CheckupResultCategoryDetailTypes.GeneralFirst:
                    List<string> tooLongOpinions = new List<string>();

                    var generalFirstDeserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<GeneralFirst>(saveResult.Result);

                    // The limits are strict: an opinion of 250 characters passes and one of 251
                    // fails. All four opinions are checked before one combined message is built.
                    if (generalFirstDeserializeObject.GeneralFirstOpinionR1.Length > 250) tooLongOpinions.Add("의심질환 소견");
                    if (generalFirstDeserializeObject.GeneralFirstOpinionD.Length > 250) tooLongOpinions.Add("유질환 소견");
                    if (generalFirstDeserializeObject.GeneralFirstOpinionLifeStyle.Length > 250) tooLongOpinions.Add("생활습관 소견");
                    if (generalFirstDeserializeObject.GeneralFirstOpinionEtc.Length > 250) tooLongOpinions.Add("기타 소견");

                    // Over-long fields are named together in one message. For example, two long
                    // opinions produce a single entry listing both names separated by ", ".
                    if (tooLongOpinions.Count > 0) failReason.Add("[건강검진] " + string.Join(", ", tooLongOpinions) + "이 최대길이를 초과하였습니다.");

                    break;

                case CheckupResultCategoryDetailTypes.StomachCancer:
                    var stomachCancerDeserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<StomachCancer>(saveResult.Result);

                    // Recommendation and advice texts in the cancer categories have a limit of 600
                    // characters.
                    if (stomachCancerDeserializeObject.GsGastricStomachCancerRecommendation.Length > 600) failReason.Add("[위암] 위내시경검사 권고사항이 최대길이를 초과하였습니다.");

                    break;

                case CheckupResultCategoryDetailTypes.BreastCancer:
                    var breastCancerDeserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<BreastCancer>(saveResult.Result);

                    if (breastCancerDeserializeObject.BreastCancerAdvice.Length > 600) failReason.Add("[유방암] 권고사항이 최대길이를 초과하였습니다.");

                    break;

                case CheckupResultCategoryDetailTypes.ColorectalCancer:
                    var colorectalCancerDeserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<ColorectalCancer>(saveResult.Result);
                    List<string> colorectalError = new List<string>();
                    if (colorectalCancerDeserializeObject.ObColorectalCancerRecommendation.Length > 600) colorectalError.Add("분변잠혈검사");
                    if (colorectalCancerDeserializeObject.CsColorectalCancerRecommendation.Length > 600) colorectalError.Add("대장내시경검사");

                    // Colorectal failures for either sub-exam are also merged into one message.
                    if (colorectalError.Count > 0) failReason.Add("[대장암] " + string.Join(", ", colorectalError) + "이 최대길이를 초과하였습니다.");

                    break;

                // Both liver halves share one model and the same 600-character limit.
                case CheckupResultCategoryDetailTypes.LiverCancerFirstHalf:
                case CheckupResultCategoryDetailTypes.LiverCancerSecondHalf:
                    var liverCancerDeserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<LiverCancer>(saveResult.Result);

                    if (liverCancerDeserializeObject.LiverCancerAdvice.Length > 600) failReason.Add("[간암] 권고사항이 최대길이를 초과하였습니다.");

                    break;

                case CheckupResultCategoryDetailTypes.CervicalCancer:
                    var cervicalCancerDeserializeObject = Newtonsoft.Json.JsonConvert.DeserializeObject<CervicalCancer>(saveResult.Result);

                    if (cervicalCancerDeserializeObject.CervicalCancerAdvice.Length > 600) failReason.Add("[자궁경부암] 권고사항이 최대길이를 초과하였습니다.");

                    break;
            }

            // Success means the list stayed empty.
            return failReason.Count <= 0;
        }

        /// <summary>
        /// Converts one code string into another by a fixed table. "6" and "7" both give "3". "9",
        /// null and any unlisted value give null.
        /// </summary>
        public static string GetPretreatmentMaterial(string value)
        {
            switch (value)
            {
                case "4":
                    return "1";
                case "5":
                    return "2";
                case "6":
                    return "3";
                case "7":
                    return "3";
                case "8":
                    return "4";
                case "9":
                    return null;
                case "10":
                    return "5";
                default:
                    return null;
            }
        }

        /// <summary>
        /// 결과 통고일자 검사
        /// </summary>
        /// <returns>
        /// true -> 문제 없음,
        /// false -> 문제 발생
        /// </returns>
        public static bool CheckupNoticeDateValidCheck(Business.Model.Checkup checkup)
        {
            // Validates dates only for result categories that carry them, so questionnaires are
            // skipped. It returns false at the first failing result. A checkup with no such
            // results passes.
            foreach (var item in checkup.CheckupResults
                .Where(x => ObjectHelper.In(x.CategoryDetailType,
                CheckupResultCategoryDetailTypes.GeneralFirst,
                CheckupResultCategoryDetailTypes.GeneralSecond,
                CheckupResultCategoryDetailTypes.StomachCancer,
                CheckupResultCategoryDetailTypes.BreastCancer,
                CheckupResultCategoryDetailTypes.ColorectalCancer,
                CheckupResultCategoryDetailTypes.LiverCancerFirstHalf,
                CheckupResultCategoryDetailTypes.LiverCancerSecondHalf,
                CheckupResultCategoryDetailTypes.CervicalCancer)))
            {
                if (item.CategoryDetailType != CheckupResultCategoryDetailTypes.ColorectalCancer)
                {
                    // Non-colorectal results have a single date pair to validate against the
                    // notification date.
                    if (!IsNoticeDateValidCheck(item, checkup.ResultNotificationDate))
                        return false;
                }   
                else
                {
                    // A colorectal result is checked once for each sub-exam that applies, using
                    // that sub-exam's dates. If neither sub-exam applies, the colorectal result
                    // passes without any date check.
                    if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.Master, CancerSharingTypes.Flow)
                        && !IsNoticeDateValidCheck(item, checkup.ResultNotificationDate, ColorectalTypes.OccultBlood))
                        return false;
                    if(ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.Master, CancerSharingTypes.Flow)
                        && !IsNoticeDateValidCheck(item, checkup.ResultNotificationDate, ColorectalTypes.Colonoscopy))
                        return false;

                }

            }
            return true;
        }

        /// <summary>
        /// 통고일자 비교
        /// </summary>
        private static bool IsNoticeDateValidCheck(Business.Model.CheckupResult checkupResult, DateTime noticeDate, ColorectalTypes colorectalType = ColorectalTypes.Result)
        {
            // Reads the judgement date and the exam date from the result's JSON.
            var judgmentDate = GetCheckupResultDate(checkupResult, true, colorectalType);
            var resultDate = GetCheckupResultDate(checkupResult, false, colorectalType);

            // A date equal to DateTime.MinValue, which is default(DateTime), counts as missing and
            // fails the check.
            if (judgmentDate == DateTime.MinValue || resultDate == DateTime.MinValue)
            {
                return false;
            }

            // Requires exam date ≤ judgement date ≤ notification date. For example, an exam on day
            // D, a judgement on D+2 and a notice on D+1 fails, because the notice comes before the
            // judgement.
            return judgmentDate >= resultDate
                && noticeDate >= resultDate
                && noticeDate >= judgmentDate;
        }

        /// <summary>
        /// Selects the result's model type by category and extracts either its judgement date
        /// (isJudgmentDate) or its exam date. The string is then converted with
        /// StringHelper.ToDateExact.
        /// </summary>
        public static DateTime GetCheckupResultDate(Business.Model.CheckupResult checkupResult, bool isJudgmentDate = false, ColorectalTypes colorectalType = ColorectalTypes.Result)
        {
            string resultDate = "";
            switch (checkupResult.CategoryDetailType)
            {
                case CheckupResultCategoryDetailTypes.GeneralFirst:
                    resultDate = ExtractDate<GeneralFirst>(checkupResult, isJudgmentDate);
                    break;

                case CheckupResultCategoryDetailTypes.GeneralSecond:
                    resultDate = ExtractDate<GeneralSecond>(checkupResult, isJudgmentDate);
                    break;

                case CheckupResultCategoryDetailTypes.StomachCancer:
                    resultDate = ExtractDate<StomachCancer>(checkupResult, isJudgmentDate);
                    break;

                case CheckupResultCategoryDetailTypes.BreastCancer:
                    resultDate = ExtractDate<BreastCancer>(checkupResult, isJudgmentDate);
                    break;

                case CheckupResultCategoryDetailTypes.ColorectalCancer:
                    resultDate = ExtractDate<ColorectalCancer>(checkupResult, isJudgmentDate, colorectalType);
                    break;

                case CheckupResultCategoryDetailTypes.LiverCancerFirstHalf:
                case CheckupResultCategoryDetailTypes.LiverCancerSecondHalf:
                    resultDate = ExtractDate<LiverCancer>(checkupResult, isJudgmentDate);
                    break;

                case CheckupResultCategoryDetailTypes.CervicalCancer:
                    resultDate = ExtractDate<CervicalCancer>(checkupResult, isJudgmentDate);
                    break;
                // Categories without a case, such as the questionnaires and Unknown, pass an empty
                // string to the conversion.
                default:
                    break;
            }

            // The conversion's return value is ignored. The method returns whatever was written to
            // convertedDate.
            StringHelper.ToDateExact(resultDate, out DateTime convertedDate);
            return convertedDate;
        }

        /// <summary>
        /// Deserializes the JSON as T and picks the date field by the object's runtime type. Blank
        /// JSON, a JSON null (which matches no type pattern) and any unlisted type all give an
        /// empty string.
        /// </summary>
        private static string ExtractDate<T>(Business.Model.CheckupResult checkupResult, bool isJudgmentDate, ColorectalTypes colorectalType = ColorectalTypes.Result)
        {
            string json = checkupResult.Results;

            if (string.IsNullOrWhiteSpace(json))
                return string.Empty;

            T t = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);

            switch (t)
            {
                case GeneralFirst generalFirst:
                    return isJudgmentDate ? generalFirst.JudgementDate : generalFirst.CheckupDate;

                case GeneralSecond generalSecond:
                    return isJudgmentDate ? generalSecond.JudgementDate : generalSecond.CheckupDate;

                case StomachCancer stomachCancer:
                    return isJudgmentDate ? stomachCancer.StomachCancerGsResultDate : stomachCancer.GastroscopeExamDate;

                case BreastCancer breastCancer:
                    return isJudgmentDate ? breastCancer.BreastCancerJudgementDate : breastCancer.BreastCancerCheckupDate;

                case ColorectalCancer colorectalCancer:
                    // Only OccultBlood selects the occult-blood pair. Colonoscopy and the default
                    // Result both select the colonoscopy dates.
                    if (colorectalType == ColorectalTypes.OccultBlood)
                        return isJudgmentDate ? colorectalCancer.ColorectalCancerObResultDate : colorectalCancer.OccultBloodExamDate;
                    else
                        return isJudgmentDate ? colorectalCancer.ColorectalCancerCsResultDate : colorectalCancer.ColonoscopyExamDate;
                case LiverCancer liverCancer:
                    return isJudgmentDate ? liverCancer.LiverCancerJudgmentDate : liverCancer.LiverCancerCheckupDate;

                case CervicalCancer cervicalCancer:
                    return isJudgmentDate ? cervicalCancer.CervicalCancerJudgementDate : cervicalCancer.CervicalCancerResultDate;

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Maps each detail type, in CheckupDetails order, to print items. ColorectalCancer becomes
        /// zero, one or two items depending on which sub-exams apply. Types without a case produce
        /// nothing.
        /// </summary>
        public static List<CheckupPrintItemTypes> GetCheckupPrintSelects(Business.Model.Checkup checkup)
        {

            List<CheckupPrintItemTypes> result = new List<CheckupPrintItemTypes>();

            foreach (CheckupDetailTypes checkupDetail in checkup.CheckupDetails)
            {
                switch (checkupDetail)
                {
                    case CheckupDetailTypes.GeneralEvaluation:
                        result.Add(CheckupPrintItemTypes.GeneralEvaluation);
                        break;
                    case CheckupDetailTypes.LifeStyleEvaluation:
                        result.Add(CheckupPrintItemTypes.LifeStyleEvaluation);
                        break;
                    case CheckupDetailTypes.StomachCancer:
                        result.Add(CheckupPrintItemTypes.StomachCancer);
                        break;
                    case CheckupDetailTypes.BreastCancer:
                        result.Add(CheckupPrintItemTypes.BreastCancer);
                        break;
                    case CheckupDetailTypes.ColorectalCancer:
                        // With both sub-exams applying, this adds ColorectalCancerOb followed by
                        // ColorectalCancerCs.
                        if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.Master, CancerSharingTypes.Flow))
                            result.Add(CheckupPrintItemTypes.ColorectalCancerOb);
                        if (ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.Master, CancerSharingTypes.Flow))
                            result.Add(CheckupPrintItemTypes.ColorectalCancerCs);
                        break;
                    case CheckupDetailTypes.LiverCancerFirstHalf:
                        result.Add(CheckupPrintItemTypes.LiverCancerFirstHalf);
                        break;
                    case CheckupDetailTypes.LiverCancerSecondHalf:
                        result.Add(CheckupPrintItemTypes.LiverCancerSecondHalf);
                        break;
                    case CheckupDetailTypes.CervicalCancer:
                        result.Add(CheckupPrintItemTypes.CervicalCancer);
                        break;
                    default:
                        break;
                }
            }
            
            return result;
        }

        /// <summary>
        /// Returns true when the checkup's detail list contains cervical cancer, breast cancer or
        /// both.
        /// </summary>
        public static bool IsWomanCancerCheckup(Business.Model.Checkup checkup)
        {
            return ObjectHelper.ContainsAny(checkup.CheckupDetails, CheckupDetailTypes.CervicalCancer, CheckupDetailTypes.BreastCancer);
        }
    }
}
