/*
 * Builds the colorectal cancer screening result sheet as an HTML fragment from a Checkup, using
 * one of three near-identical page layouts chosen by checkup year. GetHtml is the only public
 * entry: it checks that the checkup includes the colorectal exam and has a stored result,
 * deserializes that JSON into a ColorectalCancer object, and passes the object to Get2020Html,
 * Get2023Html or Get2025Html. Each layout first asks GetLesionLocation for all ten lesion sites.
 * It then resolves the exam, pathology and reading doctors from Library.Users and fills one
 * interpolated string through CommonMaker helper calls. IsColonOpinionsEqual and GetLesionLocation
 * both read the same three ColonoscopyOpinion slots, which ties the observed-findings row to the
 * lesion-location row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// The class has no fields and keeps no state of its own, so the same checkup can be rendered
    /// repeatedly. Each call works on its own freshly deserialized copy of the result data.
    /// </summary>
    public static class ColorectalCancerMaker
    {
        /// <summary>
        /// Returns an empty string instead of throwing whenever there is nothing to print: a null
        /// checkup, no colorectal exam detail, or a blank stored result. The caller therefore gets
        /// either a whole page div or nothing. isPrintStamp only reaches the reading doctor's seal
        /// cell. isRegiNumMasking only chooses between the masked and the full resident
        /// registration number in the header row. Neither flag affects which layout is chosen.
        /// </summary>
        public static string GetHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            // The null guard comes before any member access; without it, reading CheckupDetails
            // below would throw a NullReferenceException.
            if (checkup == null) return string.Empty;
            // A checkup that did not include the colorectal exam produces no page at all, even if
            // a colorectal entry happens to exist in CheckupResults.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.ColorectalCancer)) return string.Empty;

            // Picks the first result entry whose category is the colorectal type. Equals is called
            // on the constant, so an entry with a null CategoryDetailType is simply a non-match.
            // When nothing matches, the null-conditional ?.Results yields null, which the next
            // check turns into an empty page. If several entries share the category, only the
            // first in list order is used.
            var results = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.ColorectalCancer.Equals(c.CategoryDetailType))?.Results;
            // IsNullOrWhiteSpace rejects null, empty and whitespace-only text, so the deserializer
            // below is only reached with non-blank JSON.
            if (string.IsNullOrWhiteSpace(results)) return string.Empty;

            // A new ColorectalCancer instance is built on every call. The 2023 and 2025 layouts
            // may blank its ColonoscopyExamDate, and because the instance is new, that change
            // never reaches the stored Results string. An exception from malformed JSON is not
            // caught here and propagates to the caller.
            var colorectalCancer = Newtonsoft.Json.JsonConvert.DeserializeObject<ColorectalCancer>(results);
            // The layout is chosen by CheckupYear with half-open ranges. Below 2023 uses the 2020
            // layout, 2023 and 2024 use the 2023 layout, and 2025 or later uses the 2025 layout.
            // For example, 2022 goes to Get2020Html, 2024 to Get2023Html and 2030 to Get2025Html.
            // Adding another layout means inserting a new bound before the final else.
            if (checkup.CheckupYear < 2023)
            {
                // This is the only layout that prints the extra double-contrast section, and the
                // only one that keeps ColonoscopyExamDate regardless of ColonoscopyType.
                return Get2020Html(checkup, colorectalCancer, isPrintStamp, isRegiNumMasking);
            }
            else if (checkup.CheckupYear < 2025)
            {
                // Years 2023 and 2024 both land here, because the first test has already removed
                // every year below 2023.
                return Get2023Html(checkup, colorectalCancer, isPrintStamp, isRegiNumMasking);
            }
            else
            {
                // Every year from 2025 onward falls into this branch; there is no upper bound.
                return Get2025Html(checkup, colorectalCancer, isPrintStamp, isRegiNumMasking);
            }
        }

        /// <summary>
        /// Returns true when the code in value sits in any of the three colonoscopy opinion slots;
        /// slot order does not matter and a code stored twice counts once. Calling Equals on value
        /// keeps null slots from throwing, which depends on value itself being non-null. Every call
        /// in this class passes a literal from "1" to "5". Example: opinions "2", null, "4" make
        /// codes "2" and "4" true and "1", "3", "5" false, so two items in the observed-findings
        /// row are marked.
        /// </summary>
        private static bool IsColonOpinionsEqual(string value, ColorectalCancer colorectalCancer)
        {
            // The observed-findings row calls this once per code. The polyp size text and the
            // removal boxes printed beside item 2 come from their own fields, so they show
            // whatever is stored whether or not item 2 is marked.
            return value.Equals(colorectalCancer.ColonoscopyOpinion1) || value.Equals(colorectalCancer.ColonoscopyOpinion2) || value.Equals(colorectalCancer.ColonoscopyOpinion3);
        }

        /// <summary>
        /// Builds the bracket text for one lesion site. Each site has three Yes/No flags, and flag
        /// n means the nth colonoscopy opinion was seen at that site. The result is the selected
        /// opinion codes joined by ", " in slot order. Example: for the rectum with CsRectum1 =
        /// Yes, CsRectum2 = No, CsRectum3 = Yes and opinions "2", "5", "4", the result is "2, 4",
        /// and the layouts print the rectum item marked with "(2, 4)". With no Yes flags the result
        /// is empty, which the layouts treat as not selected.
        /// </summary>
        private static string GetLesionLocation(ColorectalCancer colorectalCancer, ColonLesionLocation colonLesionLocation)
        {
            // Codes are collected in slot order 1, 2, 3, so the printed list follows the opinion
            // slots, not the numeric order of the codes.
            var value = new List<string>();

            // All three are assigned in every case of the switch, and the default case returns
            // before they are read. That is what lets the compiler treat them as definitely
            // assigned at the checks below.
            string v1, v2, v3;

            // Maps each ColonLesionLocation to its triple of per-slot flags on ColorectalCancer.
            // Property names do not always follow the enum names: HepaticCurvature reads
            // CsHepaticFlexure*, SplenicCurvature reads CsSplenicFlexure*, and ColonAscending
            // reads CsColonAscendens*. A new site therefore needs its own case pointing at the
            // exact fields.
            switch (colonLesionLocation)
            {
                // The cases run in the same order in which the layouts number the sites 1 to 10 on
                // the sheet, from the terminal ileum through the anus.
                case ColonLesionLocation.TerminalIleal:
                    v1 = colorectalCancer.CsTerminalIleal1;
                    v2 = colorectalCancer.CsTerminalIleal2;
                    v3 = colorectalCancer.CsTerminalIleal3;
                    break;
                case ColonLesionLocation.Appendix:
                    v1 = colorectalCancer.CsAppendix1;
                    v2 = colorectalCancer.CsAppendix2;
                    v3 = colorectalCancer.CsAppendix3;
                    break;
                case ColonLesionLocation.ColonAscending:
                    v1 = colorectalCancer.CsColonAscendens1;
                    v2 = colorectalCancer.CsColonAscendens2;
                    v3 = colorectalCancer.CsColonAscendens3;
                    break;
                case ColonLesionLocation.HepaticCurvature:
                    v1 = colorectalCancer.CsHepaticFlexure1;
                    v2 = colorectalCancer.CsHepaticFlexure2;
                    v3 = colorectalCancer.CsHepaticFlexure3;
                    break;
                case ColonLesionLocation.TransverseColon:
                    v1 = colorectalCancer.CsTransverseColon1;
                    v2 = colorectalCancer.CsTransverseColon2;
                    v3 = colorectalCancer.CsTransverseColon3;
                    break;
                case ColonLesionLocation.SplenicCurvature:
                    v1 = colorectalCancer.CsSplenicFlexure1;
                    v2 = colorectalCancer.CsSplenicFlexure2;
                    v3 = colorectalCancer.CsSplenicFlexure3;
                    break;
                case ColonLesionLocation.ColonDescending:
                    v1 = colorectalCancer.CsColonDescendens1;
                    v2 = colorectalCancer.CsColonDescendens2;
                    v3 = colorectalCancer.CsColonDescendens3;
                    break;
                case ColonLesionLocation.SigmoidColon:
                    v1 = colorectalCancer.CsSigmoidColon1;
                    v2 = colorectalCancer.CsSigmoidColon2;
                    v3 = colorectalCancer.CsSigmoidColon3;
                    break;
                case ColonLesionLocation.Rectum:
                    v1 = colorectalCancer.CsRectum1;
                    v2 = colorectalCancer.CsRectum2;
                    v3 = colorectalCancer.CsRectum3;
                    break;
                case ColonLesionLocation.Anus:
                    v1 = colorectalCancer.CsAnus1;
                    v2 = colorectalCancer.CsAnus2;
                    v3 = colorectalCancer.CsAnus3;
                    break;
                // An enum value without a case yields an empty string, so its sheet item would
                // print unmarked instead of failing.
                default:
                    return string.Empty;
            }

            // Each flag is compared by calling Equals on the Yes constant, so a null flag counts
            // as not selected. A Yes flag whose opinion slot is null still adds an entry.
            // string.Join renders a null entry as an empty string, so a lone such entry produces
            // "" and the site prints as unselected.
            if (Constants.YesOrNo.Yes.Equals(v1)) value.Add(colorectalCancer.ColonoscopyOpinion1);
            if (Constants.YesOrNo.Yes.Equals(v2)) value.Add(colorectalCancer.ColonoscopyOpinion2);
            if (Constants.YesOrNo.Yes.Equals(v3)) value.Add(colorectalCancer.ColonoscopyOpinion3);

            // Example outputs: a single selected slot gives "3"; all three slots selected with
            // opinions "1", "2", "5" give "1, 2, 5".
            return string.Join(", ", value);
        }

        /// <summary>
        /// Renders the layout used for 2023 and 2024 in four steps. It precomputes the lesion
        /// texts, resolves the doctors, blanks the colonoscopy date when ColonoscopyType does not
        /// qualify, and then builds the page. Compared with the 2020 layout, it drops the
        /// double-contrast block and shows the pathology doctor only when a biopsy was performed.
        /// It differs from Get2025Html only in the label text of the forceps cell.
        /// </summary>
        private static string Get2023Html(Checkup checkup, ColorectalCancer colorectalCancer, bool isPrintStamp, bool isRegiNumMasking)
        {
            // The ten location strings are computed before the template so it can both test each
            // one for emptiness, which decides whether the item is marked, and print it inside the
            // item's brackets. An empty string leaves the item unmarked with empty brackets after
            // its name.
            string terminalIlealLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.TerminalIleal);
            string appendixLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.Appendix);
            string colonAscendingLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.ColonAscending);
            string hepaticLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.HepaticCurvature);
            string transverseColonLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.TransverseColon);
            string splenicLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.SplenicCurvature);
            string colonDescend = GetLesionLocation(colorectalCancer, ColonLesionLocation.ColonDescending);
            string sigmoidColon = GetLesionLocation(colorectalCancer, ColonLesionLocation.SigmoidColon);
            string rectum = GetLesionLocation(colorectalCancer, ColonLesionLocation.Rectum);
            string anus = GetLesionLocation(colorectalCancer, ColonLesionLocation.Anus);

            #region 의료진 정보

            // SingleOrDefault returns null when no user has that id, and ?? new User() substitutes
            // a blank user so the template can read LicenseId and Name without null checks. More
            // than one user with the same id makes SingleOrDefault throw
            // InvalidOperationException. The exam doctor row is printed whether or not a
            // colonoscopy was done.
            var examDoctor = Library.Users.SingleOrDefault(u => u.UserId == colorectalCancer.ColorectalCancerExamDoctorUserID) ?? new User();
            // Looked up unconditionally, but this layout prints the pathology licence and name
            // only when ColonBiospyNeed equals Constants.YesOrNo.Yes. In the biopsy block above
            // those cells, the parent adenocarcinoma box is marked when any of the well,
            // moderately or poorly differentiated flags is Yes, and each subtype box is marked
            // from its own flag.
            var pathologyDoctor = Library.Users.SingleOrDefault(u => u.UserId == colorectalCancer.ColorectalCancerPathologyDoctorUserID) ?? new User();

            // readingDoctorId and resultDate stay empty when none of the three branches below
            // applies; the lookup after them then searches Library.Users for that empty id.
            string readingDoctorId = string.Empty;

            // resultDate feeds the judgment-date cell through GlobalUtil.GetYearMonthDate. The
            // separate notification-date cell comes from checkup.ResultNotificationDate instead,
            // and prints blank when that equals DateTime.MinValue.
            string resultDate = string.Empty;
            // Chooses whose judgment the bottom section shows, in priority order. A negative
            // occult blood result takes the occult-blood doctor and date first, even when that
            // doctor id is blank. Otherwise, the colonoscopy doctor is used when one is recorded
            // and ColonoscopyExamPlace equals Constants.Colonoscopy.ExamPlace.In. Failing both,
            // the occult-blood doctor is used when recorded. Example: a positive result with a
            // colonoscopy doctor and place In gives the colonoscopy doctor and date. The same case
            // with another place gives the occult-blood doctor, if any.
            if(Constants.OccultBlood.ExamResult.Negative.Equals(colorectalCancer.OccultBloodExamResult))
            {
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                // The date travels with the doctor, so the judgment-date cell matches the doctor
                // printed beside it.
                resultDate = colorectalCancer.ColorectalCancerObResultDate;
            } 
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerCsDoctorUserID) && Constants.Colonoscopy.ExamPlace.In.Equals(colorectalCancer.ColonoscopyExamPlace))
            {
                // A colonoscopy judgment takes priority over a non-negative occult blood judgment
                // only under this combined condition of a recorded doctor and the In exam place.
                readingDoctorId = colorectalCancer.ColorectalCancerCsDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerCsResultDate;
            } 
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerObDoctorUserID))
            {
                // In this fallback, the blank check means the occult-blood doctor is taken only
                // when an id is actually recorded; otherwise both values stay empty.
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerObResultDate;
            }

            // Uses the same blank-user fallback, so the bottom cells print empty when no reading
            // doctor matched. readingDoctor.UserId is also what GetUserSealSpanHtml receives
            // together with isPrintStamp to produce the seal next to the doctor's name.
            var readingDoctor = Library.Users.SingleOrDefault(u => u.UserId == readingDoctorId) ?? new User();

            #endregion

            // When checkup.ColonoscopyType fails the In check against CancerSharingTypes.Y and
            // CancerSharingTypes.R, the colonoscopy exam date is cleared so the date cell under
            // the colonoscopy heading prints empty. This changes only the per-call deserialized
            // object. It must run before the template reads ColonoscopyExamDate; placed after the
            // return string is built, it would have no effect on the page.
            if(!checkup.ColonoscopyType.In(CancerSharingTypes.Y, CancerSharingTypes.R))
            {
                // Only the date is suppressed; every other colonoscopy finding still prints as
                // deserialized.
                colorectalCancer.ColonoscopyExamDate = string.Empty;
            }

            // In this verbatim interpolated string, a doubled quote writes one quote and each {…}
            // expression is evaluated in place, so every selection rule lives inline. The table
            // depends on fixed spans: the colorectal column has rowspan 9 (the occult blood row,
            // six colonoscopy rows, the biopsy-result row and the pathology-doctor row), and the
            // colonoscopy heading has rowspan 6. Adding or removing a row means updating both
            // spans. Codes are compared with Equals on the string literal, so null fields leave
            // items unmarked. The occult blood date prints only when OccultBloodExamResult is
            // non-empty.
            return $@"
<div class=""page"" style=""font-size: 11px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제12호서식] &lt;개정 22.1.1.&gt;
        </div>
        <div class=""title"">
            대장암 검진 결과 기록지
        </div>
        <div>
            <table>
                <tr style=""border-top: 2px solid black"">
                    <th width=""80px"">성 명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""70px"">연락처</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile)}</th>
                </tr>
                <tr>
                    <th>자격구분</th>
                    <th colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.Medical, "건강보험가입자", new List<string> { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.Medical, "의료급여수급권자")}
                    </th>
                    <th>통보처</th>
                    <th>(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;) 보건소</th>
                </tr>
                <tr>
                    <th>주소</th>
                    <td colspan=""5"">{CommonMaker.GetTextSpanHtml($"({CheckupUtil.GetPostNum(checkup)}) {CheckupUtil.GetPrintAddress(checkup, true)}")}</td>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th width=""40px"">구분</th>
                    <th colspan=""2"">검 사 항 목<br />(검사일/검사장소)</th>
                    <th colspan=""4"">검 사 결 과</th>
                </tr>
                <tr>
                    <th rowspan=""9"">대장암</th>
                    <th colspan=""2"">
                        분변잠혈검사
                        <br />
                        {(string.IsNullOrEmpty(colorectalCancer.OccultBloodExamResult) ? string.Empty : CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(colorectalCancer.OccultBloodExamDate)))}
                        <br />
{CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.OccultBloodExamPlace), "내원", new List<string> { "mr-20" })}{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.OccultBloodExamPlace), "출장")}
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.OccultBloodExamMethod), "정성검사")}:
{CommonMaker.GetItemSpanHtml(("1".Equals(colorectalCancer.OccultBloodExamMethod) && "1".Equals(colorectalCancer.OccultBloodExamResult)), "1. 음성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(("1".Equals(colorectalCancer.OccultBloodExamMethod) && "2".Equals(colorectalCancer.OccultBloodExamResult)), "2. 양성")}
<br />
{CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.OccultBloodExamMethod), "정량검사")}:
{CommonMaker.GetItemSpanHtml(("2".Equals(colorectalCancer.OccultBloodExamMethod) && "1".Equals(colorectalCancer.OccultBloodExamResult)), "1. 음성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(("2".Equals(colorectalCancer.OccultBloodExamMethod) && "2".Equals(colorectalCancer.OccultBloodExamResult)), "2. 양성")}                       
<br />
<span style=""margin-left: 15px"">검사결과 : ({CommonMaker.GetTextSpanHtml(colorectalCancer.OccultBloodValue)} ng/ml) [참고치 : ({CommonMaker.GetTextSpanHtml(colorectalCancer.OccultBloodStandard)} ng/ml 이하)]</span>
                    </td>
                </tr>
                <tr>
                    <th width=""62px"" rowspan=""6"">
                        대장
                        <br />
                        내시경
                        <br />
                        검사
                        <br />
                        <br />
                        {CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(colorectalCancer.ColonoscopyExamDate))}
                        <br />
                        <br />
                        내원
                    </th>
                    <th width=""150px"">
                        맹장삽입여부
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.CecalIntubation), "1. 유", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.CecalIntubation), "1. 무")}    
                    </td>
                </tr>
                <tr>
                    <th>
                        장정결도
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.BowelPreparation), "1. 적절", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.BowelPreparation), "1. 부적절")}   
                    </td>
                </tr>
                <tr>
                    <th>
                        관찰소견
                        <br />
                        <span class=""font-small"">※ 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("1", colorectalCancer), "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("2", colorectalCancer), "2. 대장용종")}
(크기: {CommonMaker.GetTextSpanHtml(colorectalCancer.ColonoscopyOpinionFungus)} mm / 절제처치 {CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.ColonoscopyFungusRemove), "실시")} {CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.ColonoscopyFungusRemove), "미실시")})
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("3", colorectalCancer), "3. 대장암 의심", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("4", colorectalCancer), "4. 대장암")}
<br />
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("5", colorectalCancer), "5. 기타")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsHemorrhoids), "치핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsNonSpecificColitis), "비특이성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsIschemicEnteritis), "허혈성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsUlcerativeColitis), "궤양성 대장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsCrohnDisease), "크론병")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsIntestinalTuberculosis), "장결핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsDiverticulosis), "대장 게실증", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsColonicSubmucosalTumor), "대장 점막하종양", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsColoniclymphoidHyperplasia), "림프구 증식")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonoscopyOpinionEtc), "직접기입")}
({CommonMaker.GetTextSpanHtml(colorectalCancer.ColonoscopyOpinionEtcRecording)})
                    </td>
                </tr>
                <tr>
                    <th>
                        병변위치
                        <br />
                        <span class=""font-small"">
                            ※ 판독소견 번호를 위치에 따라 괄호에 최대 3개까지 기입
                        </span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(terminalIlealLocation), "1. 회장 말단부(" + terminalIlealLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(appendixLocation), "2. 맹장(" + appendixLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(colonAscendingLocation), "3. 상행 결장(" + colonAscendingLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(hepaticLocation), "4. 간 만곡(" + hepaticLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(transverseColonLocation), "5. 횡행 결장(" + transverseColonLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(splenicLocation), "6. 비 만곡(" + splenicLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(colonDescend), "7. 하행 결장(" + colonDescend + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(sigmoidColon), "8. 에스 결장(" + sigmoidColon + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(rectum), "9. 직장(" + rectum + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(anus), "10. 항문(" + anus + ")", new List<string> { "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th>
                        조직진단
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed), "1. 시행", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(Constants.YesOrNo.No.Equals(colorectalCancer.ColonBiospyNeed), "2. 미시행")}
                    </td>
                </tr>
                <tr>
                    <th>검사의사</th>
                    <th width=""80px"">면허번호</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(examDoctor.LicenseId)}</th>
                    <th width=""60px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(examDoctor.Name)}</th>
                </tr>
                <tr>
                    <td colspan=""2"" style=""border-bottom-style: none"">
                        <div style=""width:100%; text-align: center; padding: 7px 0;"">조 직 진 단</div>
                        생검용 FORCEP
                        <br />
{CommonMaker.GetCheckBoxHtml("0".Equals(colorectalCancer.ColonForceps), "재사용", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.ColonForceps), "1회용", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("9".Equals(colorectalCancer.ColonForceps), "미사용")}
                        <br /><br />
                        <span class=""font-small"">※ 조직진단 실시하지 않았을 경우 기입 불필요</span>
                        <br />
                        <span class=""font-small"">※ 조직진단 다수일 경우 가장 중한 진단기입</span>
                    </td>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.ColonBiospyResult), "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.ColonBiospyResult), "2. 염증성 또는 증식성 병변", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("3".Equals(colorectalCancer.ColonBiospyResult), "3. 저도샘종 또는 이형성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("4".Equals(colorectalCancer.ColonBiospyResult), "4. 고도샘종 또는 이형성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("5".Equals(colorectalCancer.ColonBiospyResult), "5. 암의심")}
<br />
{CommonMaker.GetItemSpanHtml("6".Equals(colorectalCancer.ColonBiospyResult), "6. 암")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaWell) || Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaModerately) ||  Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaPoorly), "샘암종")}
({CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaWell), "고분화", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaModerately), "중분화", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaPoorly), "저분화")})
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbMucinousCarcinoma), "점액(샘)암종", new List<string> { "ml-20" })}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSignetRingCellCarcinoma), "반지세포암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenosquamousCarcinoma), "샘편평상피암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSquamousCarcinoma), "편평상피암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSmallCellCarcinoma), "소세포암종")}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbLargeCellCarcinoma), "수질암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbUndifferentiatedCarcinoma), "미분화 암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbMlignantLymphoma), "악성림프종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbNeuroendocrineTumor), "신경내분비종양(맹장과 직장의 1cm이하 종양제외)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyCancerEtc), "직접기입(" + colorectalCancer.ColonBiospyCancerRecording + ")")}
<br />
{CommonMaker.GetItemSpanHtml("7".Equals(colorectalCancer.ColonBiospyResult), "7. 기타")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcNeuroendocrineTumor), "신경내분비종양(맹장과 직장의 1cm 이하 종양)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcNonEpithelialTumor), "비상피성종양")}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcAnalCancer), "항문암", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcTerminalIleumCancer), "말단회장부위암", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyEtc), "직접기입(" + colorectalCancer.ColonBiospyEtcRecording + ")", new List<string> { "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th style=""border-top-style:none""></th>
                    <th>병리진단의사</th>
                    <th>면허번호</th>
                    <th>{(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed) ? CommonMaker.GetTextSpanHtml(pathologyDoctor.LicenseId) : "")}</th>
                    <th>의사명</th>
                    <th>{(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed) ? CommonMaker.GetTextSpanHtml(pathologyDoctor.Name) : "")}</th>
                </tr>
            </table>
            <table style=""margin-top: 1px;"">
                <tr>
                    <th width=""40px"" rowspan=""4"">판정<br/><br />및<br /><br />권고</th>
                    <th colspan=""2"">
                        판 정 구 분<br />
                        <span class=""font-small"">
                            ※ 검사결과에 따라 판정구분이 다수일 경우 가장 중한 판정구분을 기입
                        </span>
                    </th>
                    <th colspan=""3"">권 고 사 항<br/><span class=""font-small"">※ 판정구분에 따른 판정기준 기입 이외에 별도로 300자 이내로 기입</span></th>
                </tr>
                <tr>
                    <td colspan=""2"">
{CommonMaker.GetItemSpanHtml("6".Equals(colorectalCancer.ObColorectalCancerResult), "1. 잠혈반응 없음")}
                        <br />
{CommonMaker.GetItemSpanHtml("7".Equals(colorectalCancer.ObColorectalCancerResult), "2. 잠혈반응 있음 또는")}
                        <br />
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.CsColorectalCancerResult), "1. 이상소견없음")}
                        <br />
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.CsColorectalCancerResult), "2. 대장용종")}
                        <br />
{CommonMaker.GetItemSpanHtml("3".Equals(colorectalCancer.CsColorectalCancerResult), "3. 대장암 의심")}
                        <br />
{CommonMaker.GetItemSpanHtml("4".Equals(colorectalCancer.CsColorectalCancerResult), "4. 대장암")}
                        <br />
{CommonMaker.GetItemSpanHtml("5".Equals(colorectalCancer.CsColorectalCancerResult), "5. 기타")}
                        <br />
                        <br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ExistingColorectalCancer), "기존 대장암 환자")}
                    </td>
                    <td colspan=""3"">{CommonMaker.GetTextSpanHtml(string.IsNullOrEmpty(colorectalCancer.CsColorectalCancerRecommendation) ? colorectalCancer.ObColorectalCancerRecommendation : colorectalCancer.CsColorectalCancerRecommendation, new List<string> { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(readingDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(resultDate))}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(readingDoctor.Name, new List<string> { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(readingDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        /// <summary>
        /// Renders the layout for years before 2023. It resolves lesion texts, doctors and the
        /// reading-doctor priority exactly as the newer layouts do, with three differences. It does
        /// not clear ColonoscopyExamDate. It prints the pathology doctor whenever a user matched,
        /// regardless of ColonBiospyNeed. And it inserts a double-contrast examination block
        /// between the colonoscopy rows and the biopsy rows.
        /// </summary>
        private static string Get2020Html(Checkup checkup, ColorectalCancer colorectalCancer, bool isPrintStamp, bool isRegiNumMasking)
        {
            // Only the colonoscopy lesion row uses these strings. The double-contrast lesion row
            // further down prints fixed empty brackets and does not read them.
            string terminalIlealLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.TerminalIleal);
            string appendixLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.Appendix);
            string colonAscendingLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.ColonAscending);
            string hepaticLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.HepaticCurvature);
            string transverseColonLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.TransverseColon);
            string splenicLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.SplenicCurvature);
            string colonDescend = GetLesionLocation(colorectalCancer, ColonLesionLocation.ColonDescending);
            string sigmoidColon = GetLesionLocation(colorectalCancer, ColonLesionLocation.SigmoidColon);
            string rectum = GetLesionLocation(colorectalCancer, ColonLesionLocation.Rectum);
            string anus = GetLesionLocation(colorectalCancer, ColonLesionLocation.Anus);

            #region 의료진 정보

            // The same blank-user fallback as in the other layouts keeps the exam-doctor cells
            // printable when no user matches the stored id.
            var examDoctor = Library.Users.SingleOrDefault(u => u.UserId == colorectalCancer.ColorectalCancerExamDoctorUserID) ?? new User();
            // Here the pathology licence and name are printed unconditionally. A blank user gives
            // empty cells, and a matched user is shown even when ColonBiospyNeed is No.
            var pathologyDoctor = Library.Users.SingleOrDefault(u => u.UserId == colorectalCancer.ColorectalCancerPathologyDoctorUserID) ?? new User();

            string readingDoctorId = string.Empty;

            string resultDate = string.Empty;
            // The priority order matches the 2023 and 2025 layouts; a change to the reading-doctor
            // rule has to be repeated in all three methods for the sheets to agree.
            if (Constants.OccultBlood.ExamResult.Negative.Equals(colorectalCancer.OccultBloodExamResult))
            {
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerObResultDate;
            }
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerCsDoctorUserID) && Constants.Colonoscopy.ExamPlace.In.Equals(colorectalCancer.ColonoscopyExamPlace))
            {
                readingDoctorId = colorectalCancer.ColorectalCancerCsDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerCsResultDate;
            }
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerObDoctorUserID))
            {
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerObResultDate;
            }

            // An unmatched id yields a blank User, so the judgment licence, name and seal cells
            // print empty for pre-2023 sheets just as they do for later ones.
            var readingDoctor = Library.Users.SingleOrDefault(u => u.UserId == readingDoctorId) ?? new User();

            #endregion

            // Differs from the 2023 template in three places. The colorectal column spans 12 rows,
            // because three double-contrast rows (findings, lesion location and reading doctor)
            // follow the colonoscopy exam-doctor row. Every item in those three rows is rendered
            // with a literal false, so they print unmarked with empty licence and name cells. The
            // pathology-doctor cells are not gated on ColonBiospyNeed. The colonoscopy exam date
            // prints as stored, since nothing in this method clears it.
            return $@"
<div class=""page"" style=""font-size: 11px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제12호서식] &lt;개정 22.1.1.&gt;
        </div>
        <div class=""title"">
            대장암 검진 결과 기록지
        </div>
        <div>
            <table>
                <tr style=""border-top: 2px solid black"">
                    <th width=""80px"">성 명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""70px"">연락처</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile)}</th>
                </tr>
                <tr>
                    <th>자격구분</th>
                    <th colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.Medical, "건강보험가입자", new List<string> { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.Medical, "의료급여수급권자")}
                    </th>
                    <th>통보처</th>
                    <th>(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;) 보건소</th>
                </tr>
                <tr>
                    <th>주소</th>
                    <td colspan=""5"">{CommonMaker.GetTextSpanHtml($"({CheckupUtil.GetPostNum(checkup)}) {CheckupUtil.GetPrintAddress(checkup, true)}")}</td>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th width=""40px"">구분</th>
                    <th colspan=""2"">검 사 항 목<br />(검사일/검사장소)</th>
                    <th colspan=""4"">검 사 결 과</th>
                </tr>
                <tr>
                    <th rowspan=""12"">대장암</th>
                    <th colspan=""2"">
                        분변잠혈검사
                        <br />
                        {(string.IsNullOrEmpty(colorectalCancer.OccultBloodExamResult) ? string.Empty : CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(colorectalCancer.OccultBloodExamDate)))}
                        <br />
{CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.OccultBloodExamPlace), "내원", new List<string> { "mr-20" })}{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.OccultBloodExamPlace), "출장")}
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.OccultBloodExamMethod), "정성검사")}:
{CommonMaker.GetItemSpanHtml(("1".Equals(colorectalCancer.OccultBloodExamMethod) && "1".Equals(colorectalCancer.OccultBloodExamResult)), "1. 음성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(("1".Equals(colorectalCancer.OccultBloodExamMethod) && "2".Equals(colorectalCancer.OccultBloodExamResult)), "2. 양성")}
<br />
{CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.OccultBloodExamMethod), "정량검사")}:
{CommonMaker.GetItemSpanHtml(("2".Equals(colorectalCancer.OccultBloodExamMethod) && "1".Equals(colorectalCancer.OccultBloodExamResult)), "1. 음성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(("2".Equals(colorectalCancer.OccultBloodExamMethod) && "2".Equals(colorectalCancer.OccultBloodExamResult)), "2. 양성")}                       
<br />
<span style=""margin-left: 15px"">검사결과 : ({CommonMaker.GetTextSpanHtml(colorectalCancer.OccultBloodValue)} ng/ml) [참고치 : ({CommonMaker.GetTextSpanHtml(colorectalCancer.OccultBloodStandard)} ng/ml 이하)]</span>
                    </td>
                </tr>
                <tr>
                    <th width=""62px"" rowspan=""6"">
                        대장
                        <br />
                        내시경
                        <br />
                        검사
                        <br />
                        <br />
                        {CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(colorectalCancer.ColonoscopyExamDate))}
                        <br />
                        <br />
                        내원
                    </th>
                    <th width=""150px"">
                        맹장삽입여부
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.CecalIntubation), "1. 유", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.CecalIntubation), "1. 무")}    
                    </td>
                </tr>
                <tr>
                    <th>
                        장정결도
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.BowelPreparation), "1. 적절", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.BowelPreparation), "1. 부적절")}   
                    </td>
                </tr>
                <tr>
                    <th>
                        관찰소견
                        <br />
                        <span class=""font-small"">※ 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("1", colorectalCancer), "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("2", colorectalCancer), "2. 대장용종")}
(크기: {CommonMaker.GetTextSpanHtml(colorectalCancer.ColonoscopyOpinionFungus)} mm / 절제처치 {CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.ColonoscopyFungusRemove), "실시")} {CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.ColonoscopyFungusRemove), "미실시")})
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("3", colorectalCancer), "3. 대장암 의심", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("4", colorectalCancer), "4. 대장암")}
<br />
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("5", colorectalCancer), "5. 기타")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsHemorrhoids), "치핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsNonSpecificColitis), "비특이성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsIschemicEnteritis), "허혈성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsUlcerativeColitis), "궤양성 대장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsCrohnDisease), "크론병")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsIntestinalTuberculosis), "장결핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsDiverticulosis), "대장 게실증", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsColonicSubmucosalTumor), "대장 점막하종양", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsColoniclymphoidHyperplasia), "림프구 증식")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonoscopyOpinionEtc), "직접기입")}
({CommonMaker.GetTextSpanHtml(colorectalCancer.ColonoscopyOpinionEtcRecording)})
                    </td>
                </tr>
                <tr>
                    <th>
                        병변위치
                        <br />
                        <span class=""font-small"">
                            ※ 판독소견 번호를 위치에 따라 괄호에 최대 3개까지 기입
                        </span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(terminalIlealLocation), "1. 회장 말단부(" + terminalIlealLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(appendixLocation), "2. 맹장(" + appendixLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(colonAscendingLocation), "3. 상행 결장(" + colonAscendingLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(hepaticLocation), "4. 간 만곡(" + hepaticLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(transverseColonLocation), "5. 횡행 결장(" + transverseColonLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(splenicLocation), "6. 비 만곡(" + splenicLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(colonDescend), "7. 하행 결장(" + colonDescend + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(sigmoidColon), "8. 에스 결장(" + sigmoidColon + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(rectum), "9. 직장(" + rectum + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(anus), "10. 항문(" + anus + ")", new List<string> { "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th>
                        조직진단
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed), "1. 시행", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(Constants.YesOrNo.No.Equals(colorectalCancer.ColonBiospyNeed), "2. 미시행")}
                    </td>
                </tr>
                <tr>
                    <th>검사의사</th>
                    <th width=""80px"">면허번호</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(examDoctor.LicenseId)}</th>
                    <th width=""60px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(examDoctor.Name)}</th>
                </tr>
                <tr>
                    <th rowspan=""3"">
                        대장이중<br />조영검사
                        <br />
                        <br />
                        <br />
                        <br />
                        내원
                    </th>
                    <th>
                        판독소견
                        <br />
                        <span class=""font-small"">※ 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(false, "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "2. 대장용정 (크기:    mm)", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "3. 대장암 의심", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "4. 대장암")}<br />
{CommonMaker.GetItemSpanHtml(false, "5. 기타")}<br />
{CommonMaker.GetCheckBoxHtml(false, "치핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "비특이성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "허혈성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "궤양성 대장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "크론병")}<br />
{CommonMaker.GetCheckBoxHtml(false, "장결핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "대장 게실증", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "대장 점막하종양", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "림프구 증식")}<br />
{CommonMaker.GetCheckBoxHtml(false, "직접기입(         )")}
                    </td>
                </tr>
                <tr>
                    <th>
                        병변위치
                        <br />
                        <span class=""font-small"">
                            ※ 판독소견 번호를 위치에 따라 괄호에 최대 3개까지 기입
                        </span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(false, "1. 회장 말단부 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "2. 맹장 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "3. 상행 결장(    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "4. 간 만곡 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "5. 횡행 결장 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "6. 비 만곡 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "7. 하행 결장 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "8. 에스 결장 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "9. 직장 (    )", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(false, "10. 항문 (    )", new List<string> { "mr-20" })}

                    </td>
                </tr>
                <tr>
                    <th>판독의사</th>
                    <th width=""80px"">면허번호</th>
                    <th width=""150px""></th>
                    <th width=""60px"">의사명</th>
                    <th></th>
                </tr>
                <tr>
                    <td colspan=""2"" style=""border-bottom-style: none"">
                        <div style=""width:100%; text-align: center; padding: 7px 0;"">조 직 진 단</div>
                        생검용 FORCEP
                        <br />
{CommonMaker.GetCheckBoxHtml("0".Equals(colorectalCancer.ColonForceps), "재사용", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.ColonForceps), "1회용", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("9".Equals(colorectalCancer.ColonForceps), "미사용")}
                        <br /><br />
                        <span class=""font-small"">※ 조직진단 실시하지 않았을 경우 기입 불필요</span>
                        <br />
                        <span class=""font-small"">※ 조직진단 다수일 경우 가장 중한 진단기입</span>
                    </td>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.ColonBiospyResult), "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.ColonBiospyResult), "2. 염증성 또는 증식성 병변", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("3".Equals(colorectalCancer.ColonBiospyResult), "3. 저도샘종 또는 이형성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("4".Equals(colorectalCancer.ColonBiospyResult), "4. 고도샘종 또는 이형성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("5".Equals(colorectalCancer.ColonBiospyResult), "5. 암의심")}
<br />
{CommonMaker.GetItemSpanHtml("6".Equals(colorectalCancer.ColonBiospyResult), "6. 암")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaWell) || Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaModerately) ||  Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaPoorly), "샘암종")}
({CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaWell), "고분화", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaModerately), "중분화", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaPoorly), "저분화")})
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbMucinousCarcinoma), "점액(샘)암종", new List<string> { "ml-20" })}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSignetRingCellCarcinoma), "반지세포암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenosquamousCarcinoma), "샘편평상피암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSquamousCarcinoma), "편평상피암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSmallCellCarcinoma), "소세포암종")}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbLargeCellCarcinoma), "수질암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbUndifferentiatedCarcinoma), "미분화 암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbMlignantLymphoma), "악성림프종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbNeuroendocrineTumor), "신경내분비종양(맹장과 직장의 1cm이하 종양제외)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyCancerEtc), "직접기입(" + colorectalCancer.ColonBiospyCancerRecording + ")")}
<br />
{CommonMaker.GetItemSpanHtml("7".Equals(colorectalCancer.ColonBiospyResult), "7. 기타")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcNeuroendocrineTumor), "신경내분비종양(맹장과 직장의 1cm 이하 종양)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcNonEpithelialTumor), "비상피성종양")}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcAnalCancer), "항문암", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcTerminalIleumCancer), "말단회장부위암", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyEtc), "직접기입(" + colorectalCancer.ColonBiospyEtcRecording + ")", new List<string> { "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th style=""border-top-style:none""></th>
                    <th>병리진단의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(pathologyDoctor.LicenseId)}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(pathologyDoctor.Name)}</th>
                </tr>
            </table>
            <table style=""margin-top: 1px;"">
                <tr>
                    <th width=""40px"" rowspan=""4"">판정<br/><br />및<br /><br />권고</th>
                    <th colspan=""2"">
                        판 정 구 분<br />
                        <span class=""font-small"">
                            ※ 검사결과에 따라 판정구분이 다수일 경우 가장 중한 판정구분을 기입
                        </span>
                    </th>
                    <th colspan=""3"">권 고 사 항<br/><span class=""font-small"">※ 판정구분에 따른 판정기준 기입 이외에 별도로 300자 이내로 기입</span></th>
                </tr>
                <tr>
                    <td colspan=""2"">
{CommonMaker.GetItemSpanHtml("6".Equals(colorectalCancer.ObColorectalCancerResult), "1. 잠혈반응 없음")}
                        <br />
{CommonMaker.GetItemSpanHtml("7".Equals(colorectalCancer.ObColorectalCancerResult), "2. 잠혈반응 있음 또는")}
                        <br />
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.CsColorectalCancerResult), "1. 이상소견없음")}
                        <br />
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.CsColorectalCancerResult), "2. 대장용종")}
                        <br />
{CommonMaker.GetItemSpanHtml("3".Equals(colorectalCancer.CsColorectalCancerResult), "3. 대장암 의심")}
                        <br />
{CommonMaker.GetItemSpanHtml("4".Equals(colorectalCancer.CsColorectalCancerResult), "4. 대장암")}
                        <br />
{CommonMaker.GetItemSpanHtml("5".Equals(colorectalCancer.CsColorectalCancerResult), "5. 기타")}
                        <br />
                        <br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ExistingColorectalCancer), "기존 대장암 환자")}
                    </td>
                    <td colspan=""3"">{CommonMaker.GetTextSpanHtml(string.IsNullOrEmpty(colorectalCancer.CsColorectalCancerRecommendation) ? colorectalCancer.ObColorectalCancerRecommendation : colorectalCancer.CsColorectalCancerRecommendation, new List<string> { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(readingDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(resultDate))}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(readingDoctor.Name, new List<string> { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(readingDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        /// <summary>
        /// Renders the layout for 2025 and later. Its logic matches Get2023Html step for step:
        /// lesion texts, doctor lookups, reading-doctor priority, date clearing and biopsy-gated
        /// pathology cells. The template differs only in the wording of the forceps label in the
        /// biopsy block; the forceps boxes still compare ColonForceps with "0", "1" and "9".
        /// </summary>
        private static string Get2025Html(Checkup checkup, ColorectalCancer colorectalCancer, bool isPrintStamp, bool isRegiNumMasking)
        {
            // Sites without any Yes flag come back empty and print as unmarked items with empty
            // brackets.
            string terminalIlealLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.TerminalIleal);
            string appendixLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.Appendix);
            string colonAscendingLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.ColonAscending);
            string hepaticLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.HepaticCurvature);
            string transverseColonLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.TransverseColon);
            string splenicLocation = GetLesionLocation(colorectalCancer, ColonLesionLocation.SplenicCurvature);
            string colonDescend = GetLesionLocation(colorectalCancer, ColonLesionLocation.ColonDescending);
            string sigmoidColon = GetLesionLocation(colorectalCancer, ColonLesionLocation.SigmoidColon);
            string rectum = GetLesionLocation(colorectalCancer, ColonLesionLocation.Rectum);
            string anus = GetLesionLocation(colorectalCancer, ColonLesionLocation.Anus);

            #region 의료진 정보

            var examDoctor = Library.Users.SingleOrDefault(u => u.UserId == colorectalCancer.ColorectalCancerExamDoctorUserID) ?? new User();
            // Its licence and name print only when ColonBiospyNeed equals Constants.YesOrNo.Yes.
            // Any other value leaves those cells empty, even when a pathology doctor id is stored.
            var pathologyDoctor = Library.Users.SingleOrDefault(u => u.UserId == colorectalCancer.ColorectalCancerPathologyDoctorUserID) ?? new User();

            string readingDoctorId = string.Empty;

            string resultDate = string.Empty;
            // Example of the branch order: a negative OccultBloodExamResult with a colonoscopy
            // doctor also recorded still shows the occult-blood doctor and date, because this test
            // runs before the colonoscopy branch.
            if (Constants.OccultBlood.ExamResult.Negative.Equals(colorectalCancer.OccultBloodExamResult))
            {
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerObResultDate;
            }
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerCsDoctorUserID) && Constants.Colonoscopy.ExamPlace.In.Equals(colorectalCancer.ColonoscopyExamPlace))
            {
                // Reached only for a non-negative occult blood result, a recorded colonoscopy
                // doctor and ColonoscopyExamPlace equal to Constants.Colonoscopy.ExamPlace.In.
                readingDoctorId = colorectalCancer.ColorectalCancerCsDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerCsResultDate;
            }
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerObDoctorUserID))
            {
                // Last resort. When no occult-blood doctor is recorded either, the id and date
                // stay empty and the judgment cells print blank.
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                resultDate = colorectalCancer.ColorectalCancerObResultDate;
            }

            // More than one user sharing the chosen id makes SingleOrDefault throw, which would
            // abort the whole page rather than just this cell.
            var readingDoctor = Library.Users.SingleOrDefault(u => u.UserId == readingDoctorId) ?? new User();

            #endregion

            // Applies the same ColonoscopyType rule as the 2023 layout. When it fails, the
            // colonoscopy heading shows no date, although the findings, lesion sites and exam
            // doctor still print.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.Y, CancerSharingTypes.R))
            {
                colorectalCancer.ColonoscopyExamDate = string.Empty;
            }

            // In the judgment section, ObColorectalCancerResult "6" and "7" mark the two
            // occult-blood judgments, and CsColorectalCancerResult "1" to "5" mark the colonoscopy
            // ones. The two fields are tested independently, so both groups can show a mark. The
            // recommendation cell prints the colonoscopy recommendation when non-empty and
            // otherwise the occult-blood one. The notification date uses a year-month-day pattern.
            // Exactly one qualification box is marked, depending on whether
            // CheckupWorkplaceAreaType equals Medical.
            return $@"
<div class=""page"" style=""font-size: 11px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제12호서식] &lt;개정 22.1.1.&gt;
        </div>
        <div class=""title"">
            대장암 검진 결과 기록지
        </div>
        <div>
            <table>
                <tr style=""border-top: 2px solid black"">
                    <th width=""80px"">성 명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""70px"">연락처</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile)}</th>
                </tr>
                <tr>
                    <th>자격구분</th>
                    <th colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.Medical, "건강보험가입자", new List<string> { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.Medical, "의료급여수급권자")}
                    </th>
                    <th>통보처</th>
                    <th>(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;) 보건소</th>
                </tr>
                <tr>
                    <th>주소</th>
                    <td colspan=""5"">{CommonMaker.GetTextSpanHtml($"({CheckupUtil.GetPostNum(checkup)}) {CheckupUtil.GetPrintAddress(checkup, true)}")}</td>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th width=""40px"">구분</th>
                    <th colspan=""2"">검 사 항 목<br />(검사일/검사장소)</th>
                    <th colspan=""4"">검 사 결 과</th>
                </tr>
                <tr>
                    <th rowspan=""9"">대장암</th>
                    <th colspan=""2"">
                        분변잠혈검사
                        <br />
                        {(string.IsNullOrEmpty(colorectalCancer.OccultBloodExamResult) ? string.Empty : CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(colorectalCancer.OccultBloodExamDate)))}
                        <br />
{CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.OccultBloodExamPlace), "내원", new List<string> { "mr-20" })}{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.OccultBloodExamPlace), "출장")}
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.OccultBloodExamMethod), "정성검사")}:
{CommonMaker.GetItemSpanHtml(("1".Equals(colorectalCancer.OccultBloodExamMethod) && "1".Equals(colorectalCancer.OccultBloodExamResult)), "1. 음성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(("1".Equals(colorectalCancer.OccultBloodExamMethod) && "2".Equals(colorectalCancer.OccultBloodExamResult)), "2. 양성")}
<br />
{CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.OccultBloodExamMethod), "정량검사")}:
{CommonMaker.GetItemSpanHtml(("2".Equals(colorectalCancer.OccultBloodExamMethod) && "1".Equals(colorectalCancer.OccultBloodExamResult)), "1. 음성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(("2".Equals(colorectalCancer.OccultBloodExamMethod) && "2".Equals(colorectalCancer.OccultBloodExamResult)), "2. 양성")}                       
<br />
<span style=""margin-left: 15px"">검사결과 : ({CommonMaker.GetTextSpanHtml(colorectalCancer.OccultBloodValue)} ng/ml) [참고치 : ({CommonMaker.GetTextSpanHtml(colorectalCancer.OccultBloodStandard)} ng/ml 이하)]</span>
                    </td>
                </tr>
                <tr>
                    <th width=""62px"" rowspan=""6"">
                        대장
                        <br />
                        내시경
                        <br />
                        검사
                        <br />
                        <br />
                        {CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(colorectalCancer.ColonoscopyExamDate))}
                        <br />
                        <br />
                        내원
                    </th>
                    <th width=""150px"">
                        맹장삽입여부
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.CecalIntubation), "1. 유", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.CecalIntubation), "1. 무")}    
                    </td>
                </tr>
                <tr>
                    <th>
                        장정결도
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.BowelPreparation), "1. 적절", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.BowelPreparation), "1. 부적절")}   
                    </td>
                </tr>
                <tr>
                    <th>
                        관찰소견
                        <br />
                        <span class=""font-small"">※ 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("1", colorectalCancer), "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("2", colorectalCancer), "2. 대장용종")}
(크기: {CommonMaker.GetTextSpanHtml(colorectalCancer.ColonoscopyOpinionFungus)} mm / 절제처치 {CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.ColonoscopyFungusRemove), "실시")} {CommonMaker.GetCheckBoxHtml("2".Equals(colorectalCancer.ColonoscopyFungusRemove), "미실시")})
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("3", colorectalCancer), "3. 대장암 의심", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("4", colorectalCancer), "4. 대장암")}
<br />
{CommonMaker.GetItemSpanHtml(IsColonOpinionsEqual("5", colorectalCancer), "5. 기타")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsHemorrhoids), "치핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsNonSpecificColitis), "비특이성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsIschemicEnteritis), "허혈성 장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsUlcerativeColitis), "궤양성 대장염", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsCrohnDisease), "크론병")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsIntestinalTuberculosis), "장결핵", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsDiverticulosis), "대장 게실증", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsColonicSubmucosalTumor), "대장 점막하종양", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CsColoniclymphoidHyperplasia), "림프구 증식")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonoscopyOpinionEtc), "직접기입")}
({CommonMaker.GetTextSpanHtml(colorectalCancer.ColonoscopyOpinionEtcRecording)})
                    </td>
                </tr>
                <tr>
                    <th>
                        병변위치
                        <br />
                        <span class=""font-small"">
                            ※ 판독소견 번호를 위치에 따라 괄호에 최대 3개까지 기입
                        </span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(terminalIlealLocation), "1. 회장 말단부(" + terminalIlealLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(appendixLocation), "2. 맹장(" + appendixLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(colonAscendingLocation), "3. 상행 결장(" + colonAscendingLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(hepaticLocation), "4. 간 만곡(" + hepaticLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(transverseColonLocation), "5. 횡행 결장(" + transverseColonLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(splenicLocation), "6. 비 만곡(" + splenicLocation + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(colonDescend), "7. 하행 결장(" + colonDescend + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(sigmoidColon), "8. 에스 결장(" + sigmoidColon + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(rectum), "9. 직장(" + rectum + ")", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(anus), "10. 항문(" + anus + ")", new List<string> { "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th>
                        조직진단
                        <br />
                        <span class=""font-small"">※ 결과통보 제외항목</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed), "1. 시행", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml(Constants.YesOrNo.No.Equals(colorectalCancer.ColonBiospyNeed), "2. 미시행")}
                    </td>
                </tr>
                <tr>
                    <th>검사의사</th>
                    <th width=""80px"">면허번호</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(examDoctor.LicenseId)}</th>
                    <th width=""60px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(examDoctor.Name)}</th>
                </tr>
                <tr>
                    <td colspan=""2"" style=""border-bottom-style: none"">
                        <div style=""width:100%; text-align: center; padding: 7px 0;"">조 직 진 단</div>
                        생체검사용 FORCEP
                        <br />
{CommonMaker.GetCheckBoxHtml("0".Equals(colorectalCancer.ColonForceps), "재사용", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("1".Equals(colorectalCancer.ColonForceps), "1회용", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("9".Equals(colorectalCancer.ColonForceps), "미사용")}
                        <br /><br />
                        <span class=""font-small"">※ 조직진단 실시하지 않았을 경우 기입 불필요</span>
                        <br />
                        <span class=""font-small"">※ 조직진단 다수일 경우 가장 중한 진단기입</span>
                    </td>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.ColonBiospyResult), "1. 이상소견없음", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.ColonBiospyResult), "2. 염증성 또는 증식성 병변", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("3".Equals(colorectalCancer.ColonBiospyResult), "3. 저도샘종 또는 이형성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("4".Equals(colorectalCancer.ColonBiospyResult), "4. 고도샘종 또는 이형성", new List<string> { "mr-20" })}
{CommonMaker.GetItemSpanHtml("5".Equals(colorectalCancer.ColonBiospyResult), "5. 암의심")}
<br />
{CommonMaker.GetItemSpanHtml("6".Equals(colorectalCancer.ColonBiospyResult), "6. 암")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaWell) || Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaModerately) ||  Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaPoorly), "샘암종")}
({CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaWell), "고분화", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaModerately), "중분화", new List<string> { "mr-5" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenocarcinomaPoorly), "저분화")})
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbMucinousCarcinoma), "점액(샘)암종", new List<string> { "ml-20" })}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSignetRingCellCarcinoma), "반지세포암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbAdenosquamousCarcinoma), "샘편평상피암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSquamousCarcinoma), "편평상피암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbSmallCellCarcinoma), "소세포암종")}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbLargeCellCarcinoma), "수질암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbUndifferentiatedCarcinoma), "미분화 암종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbMlignantLymphoma), "악성림프종", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbNeuroendocrineTumor), "신경내분비종양(맹장과 직장의 1cm이하 종양제외)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyCancerEtc), "직접기입(" + colorectalCancer.ColonBiospyCancerRecording + ")")}
<br />
{CommonMaker.GetItemSpanHtml("7".Equals(colorectalCancer.ColonBiospyResult), "7. 기타")}
<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcNeuroendocrineTumor), "신경내분비종양(맹장과 직장의 1cm 이하 종양)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcNonEpithelialTumor), "비상피성종양")}<br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcAnalCancer), "항문암", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.CbEtcTerminalIleumCancer), "말단회장부위암", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyEtc), "직접기입(" + colorectalCancer.ColonBiospyEtcRecording + ")", new List<string> { "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th style=""border-top-style:none""></th>
                    <th>병리진단의사</th>
                    <th>면허번호</th>
                    <th>{(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed) ? CommonMaker.GetTextSpanHtml(pathologyDoctor.LicenseId) : "")}</th>
                    <th>의사명</th>
                    <th>{(Constants.YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed) ? CommonMaker.GetTextSpanHtml(pathologyDoctor.Name) : "")}</th>
                </tr>
            </table>
            <table style=""margin-top: 1px;"">
                <tr>
                    <th width=""40px"" rowspan=""4"">판정<br/><br />및<br /><br />권고</th>
                    <th colspan=""2"">
                        판 정 구 분<br />
                        <span class=""font-small"">
                            ※ 검사결과에 따라 판정구분이 다수일 경우 가장 중한 판정구분을 기입
                        </span>
                    </th>
                    <th colspan=""3"">권 고 사 항<br/><span class=""font-small"">※ 판정구분에 따른 판정기준 기입 이외에 별도로 300자 이내로 기입</span></th>
                </tr>
                <tr>
                    <td colspan=""2"">
{CommonMaker.GetItemSpanHtml("6".Equals(colorectalCancer.ObColorectalCancerResult), "1. 잠혈반응 없음")}
                        <br />
{CommonMaker.GetItemSpanHtml("7".Equals(colorectalCancer.ObColorectalCancerResult), "2. 잠혈반응 있음 또는")}
                        <br />
{CommonMaker.GetItemSpanHtml("1".Equals(colorectalCancer.CsColorectalCancerResult), "1. 이상소견없음")}
                        <br />
{CommonMaker.GetItemSpanHtml("2".Equals(colorectalCancer.CsColorectalCancerResult), "2. 대장용종")}
                        <br />
{CommonMaker.GetItemSpanHtml("3".Equals(colorectalCancer.CsColorectalCancerResult), "3. 대장암 의심")}
                        <br />
{CommonMaker.GetItemSpanHtml("4".Equals(colorectalCancer.CsColorectalCancerResult), "4. 대장암")}
                        <br />
{CommonMaker.GetItemSpanHtml("5".Equals(colorectalCancer.CsColorectalCancerResult), "5. 기타")}
                        <br />
                        <br />
{CommonMaker.GetCheckBoxHtml(Constants.YesOrNo.Yes.Equals(colorectalCancer.ExistingColorectalCancer), "기존 대장암 환자")}
                    </td>
                    <td colspan=""3"">{CommonMaker.GetTextSpanHtml(string.IsNullOrEmpty(colorectalCancer.CsColorectalCancerRecommendation) ? colorectalCancer.ObColorectalCancerRecommendation : colorectalCancer.CsColorectalCancerRecommendation, new List<string> { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(readingDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(resultDate))}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(readingDoctor.Name, new List<string> { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(readingDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }
    }
}
