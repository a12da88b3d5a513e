/*
 * Turns one checkup's stored breast-cancer screening result into an HTML record sheet: a filled-in
 * Korean form with patient details, mammography findings, a diagram marking lesion areas, the
 * judgement and the doctors. GetHtml is the entry point. It rejects checkups that carry no
 * breast-cancer result and deserializes the result JSON into a BreastCancer object. It then
 * resolves both doctors and passes everything to one of two layout builders, chosen by checkup
 * year. Both builders share the same helpers, which find flags by property-name substring and an
 * exact string value. GetImage draws circles on a reference picture, while GetOpinion and
 * GetEtcLesion build the bracketed numbers and texts shown beside each lesion location.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using Newtonsoft.Json;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// Stateless static renderer: every call works only from its arguments, the shared
    /// Library.Users list and the embedded reference image, and returns a complete HTML fragment
    /// for one page of the record sheet.
    /// </summary>
    public static class BreastCancerMaker
    {
        /// <summary>
        /// Returns the record-sheet HTML, or an empty string when there is nothing to print, so
        /// callers can concatenate the output unconditionally. isPrintStamp is passed on to the
        /// seal helper for the judging doctor. isRegiNumMasking chooses the masked resident
        /// registration number instead of the full one.
        /// </summary>
        public static string GetHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            #region Nullable

            // A null checkup yields no page rather than an exception.
            if (checkup == null)
            {
                return string.Empty;
            }

            // The checkup must have the breast-cancer detail type among its ordered details;
            // otherwise no sheet is produced even if a stored result exists.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.BreastCancer))
            {
                return string.Empty;
            }

            // Takes the first result row whose category detail type is BreastCancer. Equals is
            // called on the constant, so a row with a null category does not throw. The ?.
            // operator turns "no such row" into a null string.
            var checkupResult = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.BreastCancer.Equals(c.CategoryDetailType))?.Results;
            // Covers both a missing row and an empty or whitespace-only Results payload;
            // deserialization below only runs on non-blank JSON.
            if (string.IsNullOrWhiteSpace(checkupResult))
            {
                return string.Empty;
            }

            #endregion

            // The Results column holds the breast-cancer findings as JSON; every later lookup,
            // including the reflection-based flag scans, reads this deserialized object.
            var breastCancer = JsonConvert.DeserializeObject<BreastCancer>(checkupResult);
            // Resolves the judging doctor by user ID. SingleOrDefault expects IDs to be unique in
            // Library.Users and throws if two users share one. When no user matches, a freshly
            // constructed User stands in, so the builders can read LicenseId, Name and UserId
            // without null checks.
            var breastCancerCheckupDoctor = Library.Users.SingleOrDefault(u => u.UserId == breastCancer.BreastCancerCheckupDoctorUserID) ?? new User();
            // Same lookup for the reading (interpreting) doctor, with the same fallback to a new
            // User when the ID is unknown.
            var breastCancerReadingDoctor = Library.Users.SingleOrDefault(u => u.UserId == breastCancer.BreastCancerReadingDoctorUserID) ?? new User();

            // Layout switch by checkup year: for example, 2024 renders the older form and 2025 or
            // any later year renders the newer one. The two forms differ only by the scanning-site
            // row and the row spans that make room for it.
            if (checkup.CheckupYear < 2025)
            {
                // Older layout: six rows under the breast-cancer heading, with no scanning-site
                // row.
                return Get2020Html(checkup, breastCancer, breastCancerCheckupDoctor, breastCancerReadingDoctor, isPrintStamp, isRegiNumMasking);
            }
            else
            {
                // Newer layout: seven rows under the heading, including the scanning-site (both
                // sides / left / right) row.
                return Get2025Html(checkup, breastCancer, breastCancerCheckupDoctor, breastCancerReadingDoctor, isPrintStamp, isRegiNumMasking);
            }
        }

        /// <summary>
        /// Builds the older form. The lesion diagram and the fourteen bracketed lesion annotations
        /// are computed first, so the single interpolated string below only inserts finished
        /// fragments.
        /// </summary>
        private static string Get2020Html(Checkup checkup, BreastCancer breastCancer
                                        , User breastCancerCheckupDoctor, User breastCancerReadingDoctor
                                        , bool isPrintStamp, bool isRegiNumMasking)
        {
            // Data-URI img tag of the reference picture, with a circle over each lesion area that
            // has any flag set to "Y".
            var image = GetImage(breastCancer);
            // Each call yields a bracketed, comma-separated list of reading-opinion numbers for
            // one location. For example, "(2,10)" means two of the location's flags pointed at
            // opinion slots holding "02" and "10". It yields "()" when no flag is set, so the
            // label reads "① 상외측()".
            var rightSuperolateralLesion = GetOpinion("RightSuperolateralLesion", breastCancer);
            var rightSuperomedialLesion = GetOpinion("RightSuperomedialLesion", breastCancer);
            var rightInferolateralLesion = GetOpinion("RightInferolateralLesion", breastCancer);
            var rightInferomedialLesion = GetOpinion("RightInferomedialLesion", breastCancer);
            var rightUnderMammillaLesion = GetOpinion("RightUnderMammillaLesion", breastCancer);
            var rightAxillaLesion = GetOpinion("RightAxillaLesion", breastCancer);
            // The "other" location on each side shows free-text descriptions instead of opinion
            // numbers; true selects the Right*Write fields.
            var rightEtcLesion = GetEtcLesion(breastCancer, "RightEtcLesion", true);
            var leftSuperolateralLesion = GetOpinion("LeftSuperolateralLesion", breastCancer);
            var leftSuperomedialLesion = GetOpinion("LeftSuperomedialLesion", breastCancer);
            var leftInferolateralLesion = GetOpinion("LeftInferolateralLesion", breastCancer);
            var leftInferomedialLesion = GetOpinion("LeftInferomedialLesion", breastCancer);
            var leftUnderMammillaLesion = GetOpinion("LeftUnderMammillaLesion", breastCancer);
            var leftAxillaLesion = GetOpinion("LeftAxillaLesion", breastCancer);
            // false selects the Left*Write fields for the left-side "other" location.
            var leftEtcLesion = GetEtcLesion(breastCancer, "LeftEtcLesion", false);

            // Each check mark comes from comparing a stored code to a fixed string. For example,
            // ParenchymaDistribution "3" highlights only the 51–75% item, and an unknown code
            // highlights none. Each ScanningOpinion item is marked when any ScanningOpinion
            // property holds its two-digit code. The insurance checkboxes are exact opposites, so
            // exactly one is ticked. A ResultNotificationDate equal to DateTime.MinValue is
            // treated as unset and printed as blank. Location code "2" ticks 내원 and "1" ticks 출장.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            암검진 실시기준 [별지 제13호서식]
        </div>
        <div class=""title"">
            유방암 검진 결과 기록지
        </div>
        <div>
            <table style=""margin-top: 10px;"">
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""100px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""100px"">연락처</th>
                    <th width=""100px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile)}</th>
                </tr>
                <tr>
                    <th width=""100px"">자격구분</th>
                    <th width=""200px"" colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.Medical, "건강보험가입자", new List<string>{"mr-20"})}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.Medical, "의료급여수급권자")}
                    </th>
                    <th width=""100px"">통보처</th>
                    <th>(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;) 보건소</th>
                </tr>
                <tr>
                    <th width=""100px"">주소</th>
                    <th colspan=""5"">({CheckupUtil.GetPostNum(checkup)}) {CheckupUtil.GetPrintAddress(checkup, true)}</th>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th width=""60px"">구분</th>
                    <th width=""230px"" colspan=""2"">검&nbsp;&nbsp;사&nbsp;&nbsp;항&nbsp;&nbsp;목<br />(검사일/검사장소)</th>
                    <th width=""420px"" colspan=""4"">검&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;사&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;결&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;과</th>
                </tr>
                <tr>
                    <th rowspan=""6"">유방암</th>
                    <th width=""70px"" rowspan=""6"" style=""text-align:center"">
                        <div>
                            유방</span><br />
                            촬영</span><br /><br /><br />
                            {CommonMaker.GetTextSpanHtml($@"{StringHelper.ToDate(breastCancer.BreastCancerCheckupDate, "99981231"):yyyy년}")}<br />
                            {CommonMaker.GetTextSpanHtml($@"{StringHelper.ToDate(breastCancer.BreastCancerCheckupDate, "99981231"):MM월dd일}")}<br /><br /><br />
                        </div>
                        <div>
                            {CommonMaker.GetCheckBoxHtml("2".Equals(breastCancer.BreastCancerCheckupLocation), "내원", new List<string>{"mr-20"})}<br />
                            {CommonMaker.GetCheckBoxHtml("1".Equals(breastCancer.BreastCancerCheckupLocation), "출장", new List<string>{"mr-20"})}    
                        </div>                  
                    </th>
                    <th>
                        유방실질 분포량<br />
                        ※ 결과통보 제외 항목
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetItemSpanHtml("1".Equals(breastCancer.ParenchymaDistribution), "1. 25%미만")}
                        {CommonMaker.GetItemSpanHtml("2".Equals(breastCancer.ParenchymaDistribution), "2. 25~50%")}
                        {CommonMaker.GetItemSpanHtml("3".Equals(breastCancer.ParenchymaDistribution), "3. 51~75%")}
                        {CommonMaker.GetItemSpanHtml("4".Equals(breastCancer.ParenchymaDistribution), "4. 76~100%")}<br />
                        {CommonMaker.GetItemSpanHtml("5".Equals(breastCancer.ParenchymaDistribution), "5. 유방실질내 인공물질 주입")}
                    </td>
                </tr>
                <tr>
                    <th>
                        <label style=""text-align:left"">
                            판독소견<br />
                            ※ 최대 3개까지 기입
                        </label>
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "01"), "1. 이상소견없음")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "02"), "2. 종괴")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "03"), "3. 양성석회화")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "04"), "4. 미세석회화")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "05"), "5. 구조왜곡")}<br />
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "06"), "6. 비대칭")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "07"), "7. 피부 이상")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "08"), "8. 임파선 비후")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "09"), "9. 판정곤란")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "10"), "10. 직접기입")}
                    </td>
                </tr>
                <tr>
                    <th rowspan=""3"">
                        병변위치<br /><br />
                        ※ 판독소견 번호를<br />
                        위치에 따라 괄호에<br />
                        최대 3개까지 기입
                    </th>
                </tr>
                <tr>
                    <td colspan=""4"">
                        {image}
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        □ 오른쪽<br />
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightSuperolateralLesion", "Y"), "① 상외측" + rightSuperolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightSuperomedialLesion", "Y"), "② 상내측" + rightSuperomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightInferolateralLesion", "Y"), "③ 하외측" + rightInferolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightInferomedialLesion", "Y"), "④ 하내측" + rightInferomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightUnderMammillaLesion", "Y"), "⑤ 유두하부" + rightUnderMammillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightAxillaLesion", "Y"), "⑥ 액와부" + rightAxillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightEtcLesion", "Y"), "⑦ 직접기입" + rightEtcLesion)}
                    </td>
                    <td colspan=""2"">
                        □ 왼쪽<br />
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftSuperolateralLesion", "Y"), "① 상외측" + leftSuperolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftSuperomedialLesion", "Y"), "② 상내측" + leftSuperomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftInferolateralLesion", "Y"), "③ 하외측" + leftInferolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftInferomedialLesion", "Y"), "④ 하내측" + leftInferomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftUnderMammillaLesion", "Y"), "⑤ 유두하부" + leftUnderMammillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftAxillaLesion", "Y"), "⑥ 액와부" + leftAxillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftEtcLesion", "Y"), "⑦ 직접기입" + leftEtcLesion)}
                    </td>
                </tr>
                <tr>
                    <th>판독의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(breastCancerReadingDoctor.LicenseId)}</th>
                    <th width=""50px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(breastCancerReadingDoctor.Name)}</th>
                </tr> 
                <tr>
                    <th width=""120px"" rowspan=""4"">판정 및 권고</th>
                    <th width=""100px"" colspan=""2"">
                        판 정 구 분<br />
                        ※ 검사결과에 따라 판정구분이<br />
                        다수일경우 가장 중한<br />
                        판정구분을 기입
                    </th>
                    <th colspan=""4"">
                        권 고 사 항<br />
                        ※ 판정구분에 따른 판정기준 기입 이외에 별도로300자이내로 기입
                    </th>
                </tr>
                <tr style=""height:150px"">
                    <td colspan=""2"">
                        {CommonMaker.GetItemSpanHtml("1".Equals(breastCancer.BreastCancerJudgement), "① 이상소견없음")}<br />
                        {CommonMaker.GetItemSpanHtml("2".Equals(breastCancer.BreastCancerJudgement), "② 양성질환")}<br />
                        {CommonMaker.GetItemSpanHtml("3".Equals(breastCancer.BreastCancerJudgement), "③ 유방암 의심")}<br />
                        {CommonMaker.GetItemSpanHtml("4".Equals(breastCancer.BreastCancerJudgement), "④ 판정유보")}<br /><br />
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(breastCancer.AlreadyBreastCancerPatient), "기존 유방암 환자", new List<string>{"mr-20"})}
                    </td>
                    <td colspan=""4"" style=""text-align:start; vertical-align: text-top"">
                        {CommonMaker.GetTextSpanHtml(breastCancer.BreastCancerAdvice, new List<string>{"back-color-white"})}
                    </td>
                </tr>
                <tr>
                    <th>결과통보일</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""100px"" rowspan=""2"" >판 정 의 사</th>
                    <th width=""100px"">면허번호</th>
                    <th colspan=""2"">{CommonMaker.GetTextSpanHtml(breastCancerCheckupDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(breastCancer.BreastCancerJudgementDate))}</th>
                    <th width=""100px"">의 사 명</th>
                    <th colspan=""2"">
                        {CommonMaker.GetTextSpanHtml(breastCancerCheckupDoctor.Name, new List<string>{"mr-20"})}{CommonMaker.GetUserSealSpanHtml(breastCancerCheckupDoctor.UserId, isPrintStamp)}
                    </th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        /// <summary>
        /// Builds the newer form. The preparation matches the older builder exactly; only the
        /// markup adds the scanning-site row and raises the two row spans from 6 to 7 to cover it.
        /// </summary>
        private static string Get2025Html(Checkup checkup, BreastCancer breastCancer
                                        , User breastCancerCheckupDoctor, User breastCancerReadingDoctor
                                        , bool isPrintStamp, bool isRegiNumMasking)
        {
            // Same diagram and lesion annotations as the older form; any change to how lesions are
            // shown has to be made in both builders.
            var image = GetImage(breastCancer);
            var rightSuperolateralLesion = GetOpinion("RightSuperolateralLesion", breastCancer);
            var rightSuperomedialLesion = GetOpinion("RightSuperomedialLesion", breastCancer);
            var rightInferolateralLesion = GetOpinion("RightInferolateralLesion", breastCancer);
            var rightInferomedialLesion = GetOpinion("RightInferomedialLesion", breastCancer);
            var rightUnderMammillaLesion = GetOpinion("RightUnderMammillaLesion", breastCancer);
            var rightAxillaLesion = GetOpinion("RightAxillaLesion", breastCancer);
            var rightEtcLesion = GetEtcLesion(breastCancer, "RightEtcLesion", true);
            var leftSuperolateralLesion = GetOpinion("LeftSuperolateralLesion", breastCancer);
            var leftSuperomedialLesion = GetOpinion("LeftSuperomedialLesion", breastCancer);
            var leftInferolateralLesion = GetOpinion("LeftInferolateralLesion", breastCancer);
            var leftInferomedialLesion = GetOpinion("LeftInferomedialLesion", breastCancer);
            var leftUnderMammillaLesion = GetOpinion("LeftUnderMammillaLesion", breastCancer);
            var leftAxillaLesion = GetOpinion("LeftAxillaLesion", breastCancer);
            var leftEtcLesion = GetEtcLesion(breastCancer, "LeftEtcLesion", false);

            // BreastCancerScanningSiteType drives the new row. With "1", the both-sides box is
            // ticked. With "2" or "3", the unlabeled box is ticked, and the code wraps 우 ("2") or
            // 좌 ("3") in a text span to highlight the side. Any other value ticks neither box and
            // leaves both side labels plain. Everything else follows the same code-to-mark rules
            // as the older form.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            암검진 실시기준 [별지 제13호서식]
        </div>
        <div class=""title"">
            유방암 검진 결과 기록지
        </div>
        <div>
            <table style=""margin-top: 10px;"">
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""100px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""100px"">연락처</th>
                    <th width=""100px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile)}</th>
                </tr>
                <tr>
                    <th width=""100px"">자격구분</th>
                    <th width=""200px"" colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.Medical, "건강보험가입자", new List<string>{"mr-20"})}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.Medical, "의료급여수급권자")}
                    </th>
                    <th width=""100px"">통보처</th>
                    <th>(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;) 보건소</th>
                </tr>
                <tr>
                    <th width=""100px"">주소</th>
                    <th colspan=""5"">({CheckupUtil.GetPostNum(checkup)}) {CheckupUtil.GetPrintAddress(checkup, true)}</th>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th width=""60px"">구분</th>
                    <th width=""230px"" colspan=""2"">검&nbsp;&nbsp;사&nbsp;&nbsp;항&nbsp;&nbsp;목<br />(검사일/검사장소)</th>
                    <th width=""420px"" colspan=""4"">검&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;사&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;결&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;과</th>
                </tr>
                <tr>
                    <th rowspan=""7"">유방암</th>
                    <th width=""70px"" rowspan=""7"" style=""text-align:center"">
                        <div>
                            유방</span><br />
                            촬영</span><br /><br /><br />
                            {CommonMaker.GetTextSpanHtml($@"{StringHelper.ToDate(breastCancer.BreastCancerCheckupDate, "99981231"):yyyy년}")}<br />
                            {CommonMaker.GetTextSpanHtml($@"{StringHelper.ToDate(breastCancer.BreastCancerCheckupDate, "99981231"):MM월dd일}")}<br /><br /><br />
                        </div>
                        <div>
                            {CommonMaker.GetCheckBoxHtml("2".Equals(breastCancer.BreastCancerCheckupLocation), "내원", new List<string>{"mr-20"})}<br />
                            {CommonMaker.GetCheckBoxHtml("1".Equals(breastCancer.BreastCancerCheckupLocation), "출장", new List<string>{"mr-20"})}    
                        </div>                  
                    </th>
                    <th>
                        유방실질 분포량<br />
                        ※ 결과통보 제외 항목
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetItemSpanHtml("1".Equals(breastCancer.ParenchymaDistribution), "1. 25%미만")}
                        {CommonMaker.GetItemSpanHtml("2".Equals(breastCancer.ParenchymaDistribution), "2. 25~50%")}
                        {CommonMaker.GetItemSpanHtml("3".Equals(breastCancer.ParenchymaDistribution), "3. 51~75%")}
                        {CommonMaker.GetItemSpanHtml("4".Equals(breastCancer.ParenchymaDistribution), "4. 76~100%")}<br />
                        {CommonMaker.GetItemSpanHtml("5".Equals(breastCancer.ParenchymaDistribution), "5. 유방실질내 인공물질 주입")}
                    </td>
                </tr>
                <tr>
                    <th>
                        <label style=""text-align:left"">
                            판독소견<br />
                            ※ 최대 3개까지 기입
                        </label>
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "01"), "1. 이상소견없음")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "02"), "2. 종괴")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "03"), "3. 양성석회화")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "04"), "4. 미세석회화")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "05"), "5. 구조왜곡")}<br />
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "06"), "6. 비대칭")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "07"), "7. 피부 이상")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "08"), "8. 임파선 비후")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "09"), "9. 판정곤란")}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "ScanningOpinion", "10"), "10. 직접기입")}
                    </td>
                </tr>
                <tr>
                    <th>
                        <label style=""text-align:left"">
                            촬영부위
                        </label>
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetCheckBoxHtml("1".Equals(breastCancer.BreastCancerScanningSiteType), "양측", new List<string>{"mr-20"})}
                        {CommonMaker.GetCheckBoxHtml(new string[]{"2", "3"}.Contains(breastCancer.BreastCancerScanningSiteType), "")}
                        [{("3".Equals(breastCancer.BreastCancerScanningSiteType) ? CommonMaker.GetTextSpanHtml("좌") : "좌")},{("2".Equals(breastCancer.BreastCancerScanningSiteType) ? CommonMaker.GetTextSpanHtml("우") : "우")}]
                    </td>
                </tr>
                <tr>
                    <th rowspan=""3"">
                        병변위치<br /><br />
                        ※ 판독소견 번호를<br />
                        위치에 따라 괄호에<br />
                        최대 3개까지 기입
                    </th>
                </tr>
                <tr>
                    <td colspan=""4"">
                        {image}
                    </td>
                </tr>
                <tr>
                    <td colspan=""2"">
                        □ 오른쪽<br />
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightSuperolateralLesion", "Y"), "① 상외측" + rightSuperolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightSuperomedialLesion", "Y"), "② 상내측" + rightSuperomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightInferolateralLesion", "Y"), "③ 하외측" + rightInferolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightInferomedialLesion", "Y"), "④ 하내측" + rightInferomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightUnderMammillaLesion", "Y"), "⑤ 유두하부" + rightUnderMammillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightAxillaLesion", "Y"), "⑥ 액와부" + rightAxillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "RightEtcLesion", "Y"), "⑦ 직접기입" + rightEtcLesion)}
                    </td>
                    <td colspan=""2"">
                        □ 왼쪽<br />
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftSuperolateralLesion", "Y"), "① 상외측" + leftSuperolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftSuperomedialLesion", "Y"), "② 상내측" + leftSuperomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftInferolateralLesion", "Y"), "③ 하외측" + leftInferolateralLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftInferomedialLesion", "Y"), "④ 하내측" + leftInferomedialLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftUnderMammillaLesion", "Y"), "⑤ 유두하부" + leftUnderMammillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftAxillaLesion", "Y"), "⑥ 액와부" + leftAxillaLesion)}
                        {CommonMaker.GetItemSpanHtml(GetIsUse(breastCancer, "LeftEtcLesion", "Y"), "⑦ 직접기입" + leftEtcLesion)}
                    </td>
                </tr>
                <tr>
                    <th>판독의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(breastCancerReadingDoctor.LicenseId)}</th>
                    <th width=""50px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(breastCancerReadingDoctor.Name)}</th>
                </tr> 
                <tr>
                    <th width=""120px"" rowspan=""4"">판정 및 권고</th>
                    <th width=""100px"" colspan=""2"">
                        판 정 구 분<br />
                        ※ 검사결과에 따라 판정구분이<br />
                        다수일경우 가장 중한<br />
                        판정구분을 기입
                    </th>
                    <th colspan=""4"">
                        권 고 사 항<br />
                        ※ 판정구분에 따른 판정기준 기입 이외에 별도로300자이내로 기입
                    </th>
                </tr>
                <tr style=""height:150px"">
                    <td colspan=""2"">
                        {CommonMaker.GetItemSpanHtml("1".Equals(breastCancer.BreastCancerJudgement), "① 이상소견없음")}<br />
                        {CommonMaker.GetItemSpanHtml("2".Equals(breastCancer.BreastCancerJudgement), "② 양성질환")}<br />
                        {CommonMaker.GetItemSpanHtml("3".Equals(breastCancer.BreastCancerJudgement), "③ 유방암 의심")}<br />
                        {CommonMaker.GetItemSpanHtml("4".Equals(breastCancer.BreastCancerJudgement), "④ 판정유보")}<br /><br />
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(breastCancer.AlreadyBreastCancerPatient), "기존 유방암 환자", new List<string>{"mr-20"})}
                    </td>
                    <td colspan=""4"" style=""text-align:start; vertical-align: text-top"">
                        {CommonMaker.GetTextSpanHtml(breastCancer.BreastCancerAdvice, new List<string>{"back-color-white"})}
                    </td>
                </tr>
                <tr>
                    <th>결과통보일</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""100px"" rowspan=""2"" >판 정 의 사</th>
                    <th width=""100px"">면허번호</th>
                    <th colspan=""2"">{CommonMaker.GetTextSpanHtml(breastCancerCheckupDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(breastCancer.BreastCancerJudgementDate))}</th>
                    <th width=""100px"">의 사 명</th>
                    <th colspan=""2"">
                        {CommonMaker.GetTextSpanHtml(breastCancerCheckupDoctor.Name, new List<string>{"mr-20"})}{CommonMaker.GetUserSealSpanHtml(breastCancerCheckupDoctor.UserId, isPrintStamp)}
                    </th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        #region GetImage

        /// <summary>
        /// True when at least one public property whose name contains key has a string form exactly
        /// equal to value. The substring match lets one key cover a family of properties. For
        /// example, key "ScanningOpinion" with value "04" checks ScanningOpinion1, ScanningOpinion2
        /// and ScanningOpinion3 (and any other property containing that text), so opinion 4 is
        /// marked if any slot holds "04". The comparison is ordinal and exact, so "4" would not
        /// match "04".
        /// </summary>
        private static bool GetIsUse(BreastCancer breastCancer, string key, string value)
        {
            // Reflection runs on every call, and the form calls this dozens of times per page;
            // each value is converted with ToString before comparing.
            return breastCancer.GetType()
                               .GetProperties().ToList()
                               .FindAll(x => x.Name.Contains(key))
                               .FindAll(x => x.GetValue(breastCancer).ToString() == value).Count > 0;
        }

        /// <summary>
        /// Returns an img element whose src is a base64 PNG data URI of the reference diagram, with
        /// blue circles drawn over every lesion area that has any "Y" flag. The output is
        /// self-contained, so the HTML needs no separate image file.
        /// </summary>
        private static string GetImage(BreastCancer breastCancer)
        {
            // Receives the PNG bytes in both the success path and the error path.
            var memoryStream = new MemoryStream();

            // The diagram is drawn directly onto the bitmap taken from the project resources.
            var rImage = Properties.Resources.BreastCancerReference;
            // Anti-aliasing smooths the circle edges; the text hint only matters if text is drawn
            // on this surface.
            var graphics = Graphics.FromImage(rImage);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // Two-pixel blue outline shared by all fourteen circles.
            var rPen = new Pen(Color.Blue, 2.0f);

            // Drawing happens inside try so that a failure while drawing circles still returns a
            // picture instead of breaking the whole sheet.
            try
            {
                #region 원 그리기

                #region 오른쪽

                // Coordinates are the top-left corners of 20×20 circle boxes. Right-side areas sit
                // on the image's left half, with x between 46 and 141.
                SetImageCircle(graphics, rPen, "RightSuperolateralLesion", 65, 116, breastCancer);
                SetImageCircle(graphics, rPen, "RightSuperomedialLesion", 140, 115, breastCancer);
                SetImageCircle(graphics, rPen, "RightInferolateralLesion", 65, 168, breastCancer);
                SetImageCircle(graphics, rPen, "RightInferomedialLesion", 141, 168, breastCancer);
                SetImageCircle(graphics, rPen, "RightUnderMammillaLesion", 88, 136, breastCancer);
                SetImageCircle(graphics, rPen, "RightAxillaLesion", 46, 66, breastCancer);
                SetImageCircle(graphics, rPen, "RightEtcLesion", 46, 223, breastCancer);

                #endregion

                #region 왼쪽

                // Left-side areas sit on the right half. Most are mirrored from the right side so
                // that right x + left x is about 358 (65↔293, 88↔270, 140↔218). Their y values
                // match the right-side ones.
                SetImageCircle(graphics, rPen, "LeftSuperolateralLesion", 293, 116, breastCancer);
                SetImageCircle(graphics, rPen, "LeftSuperomedialLesion", 218, 115, breastCancer);
                SetImageCircle(graphics, rPen, "LeftInferolateralLesion", 293, 168, breastCancer);
                SetImageCircle(graphics, rPen, "LeftInferomedialLesion", 218, 168, breastCancer);
                SetImageCircle(graphics, rPen, "LeftUnderMammillaLesion", 270, 136, breastCancer);
                SetImageCircle(graphics, rPen, "LeftAxillaLesion", 311, 66, breastCancer);
                // Unlike the mirrored areas, the two "other" circles sit at x 46 and 218, both at
                // y 223 below the breasts.
                SetImageCircle(graphics, rPen, "LeftEtcLesion", 218, 223, breastCancer);

                #endregion

                #endregion

                // Encodes whatever has been drawn so far as PNG; the circles become part of the
                // pixels.
                rImage.Save(memoryStream, ImageFormat.Png);
                // ToArray copies the whole stream content regardless of its current position, so
                // no rewind is needed before encoding.
                var base64String = Convert.ToBase64String(memoryStream.ToArray());

                // The id lets page styles or scripts target this picture.
                return $@"<img id=""BreastCancerReferenceImg"" src=""data:image/png;base64,{base64String}""/>";
            }
            catch (Exception ex)
            {
                // Logs the failure; the page is still produced.
                LogService.Instance.Error(ex);

                // Fallback output: the same encoding as the success path, so the picture carries
                // any circles drawn before the error.
                rImage.Save(memoryStream, ImageFormat.Png);
                var base64String = Convert.ToBase64String(memoryStream.ToArray());

                return $@"<img id=""BreastCancerReferenceImg"" src=""data:image/png;base64,{base64String}""/>";
            }
        }

        /// <summary>
        /// Builds the bracketed list of reading-opinion numbers for one lesion location. Each
        /// matching property set to "Y" is mapped to an opinion slot by the digit in its name: "1"
        /// picks ScanningOpinion1, "2" picks ScanningOpinion2 and "3" picks ScanningOpinion3. The
        /// slot's code is written without leading zeros. For example, with flags ending in 1 and 3
        /// set and slots "02" and "10", the result is "(2,10)".
        /// </summary>
        private static string GetOpinion(string key, BreastCancer breastCancer)
        {
            // Substring match on the location key, then the flag value must be exactly "Y". Order
            // follows reflection's property order, not a sort.
            var properties = breastCancer.GetType()
                                        .GetProperties().ToList()
                                        .FindAll(x => x.Name.Contains(key))
                                        .FindAll(x => x.GetValue(breastCancer).ToString() == "Y");
            // Collects the comma-joined numbers; starts empty so a location with no flags yields
            // "()".
            var opinionNo = new StringBuilder();

            foreach (var property in properties)
            {
                // Inserts a separator only between entries, never before the first.
                if (opinionNo.Length != 0)
                {
                    opinionNo.Append(",");
                }

                // The digits are tested in order 1, 2, 3, so a name containing several digits maps
                // to the first one found in that order. A name with none of these digits still
                // adds its separator but appends nothing.
                if (property.Name.Contains("1"))
                {
                    // TrimStart('0') turns "02" into "2" and "10" stays "10". A code made only of
                    // zeros, such as "00", becomes empty.
                    opinionNo.Append(breastCancer.ScanningOpinion1.TrimStart('0'));
                }
                else if (property.Name.Contains("2"))
                {
                    opinionNo.Append(breastCancer.ScanningOpinion2.TrimStart('0'));
                }
                else if (property.Name.Contains("3"))
                {
                    opinionNo.Append(breastCancer.ScanningOpinion3.TrimStart('0'));
                }
            }

            // Always returns parentheses, filled or empty; the form appends this directly after
            // the location label.
            return $@"({opinionNo})";
        }

        /// <summary>
        /// Builds the bracketed free-text list for one side's "other" location. Each "Y" flag found
        /// under key selects the Write text with the same digit, taken from the Right or Left
        /// fields according to isRight. For example, flags 1 and 3 with texts "a" and "b" give
        /// "(a,b)".
        /// </summary>
        private static string GetEtcLesion(BreastCancer breastCancer, string key, bool isRight)
        {
            // Sorted by name here, so the texts come out in digit order 1, 2, 3 regardless of
            // reflection order.
            var properties = breastCancer.GetType()
                                        .GetProperties().ToList()
                                        .FindAll(x => x.Name.Contains(key))
                                        .FindAll(x => x.GetValue(breastCancer).ToString() == "Y")
                                        .OrderBy(x => x.Name).ToList();
            // Accumulates the joined texts; empty input gives "()".
            var etcLesion = new StringBuilder();

            foreach (var property in properties)
            {
                if (etcLesion.Length != 0)
                {
                    etcLesion.Append(",");
                }

                // Stays empty when a name contains none of the digits 1 to 3, which appends
                // nothing after the separator.
                string write = "";
                // The side flag only chooses which Write fields to read; the flag properties
                // themselves come from key.
                if (isRight)
                {
                    if (property.Name.Contains("1"))
                    {
                        write = breastCancer.RightEtcLesionWrite1;
                    }
                    else if (property.Name.Contains("2"))
                    {
                        write = breastCancer.RightEtcLesionWrite2;
                    }
                    else if (property.Name.Contains("3"))
                    {
                        write = breastCancer.RightEtcLesionWrite3;
                    }
                }
                else
                {
                    if (property.Name.Contains("1"))
                    {
                        write = breastCancer.LeftEtcLesionWrite1;
                    }
                    else if (property.Name.Contains("2"))
                    {
                        write = breastCancer.LeftEtcLesionWrite2;
                    }
                    else if (property.Name.Contains("3"))
                    {
                        write = breastCancer.LeftEtcLesionWrite3;
                    }
                }

                // Appended as stored: an empty Write text leaves an empty entry between commas, as
                // in "(a,,b)".
                etcLesion.Append(write);
            }

            // Same bracketed shape as GetOpinion, so both kinds of annotation read alike on the
            // form.
            return $@"({etcLesion})";
        }

        /// <summary>
        /// Draws one 20×20 circle when the area named by key has any property containing key set to
        /// "Y". x and y are the top-left of the bounding box, so (65,116) puts the centre at
        /// (75,126).
        /// </summary>
        private static void SetImageCircle(Graphics graphics, Pen pen, string key, int x, int y, BreastCancer breastCancer)
        {
            // Same substring-and-"Y" test as GetIsUse with value "Y", repeated here so each area
            // is checked independently.
            if (breastCancer.GetType()
                            .GetProperties().ToList()
                            .FindAll(z => z.Name.Contains(key))
                            .FindAll(z => z.GetValue(breastCancer).ToString() == "Y").Count > 0)
            {
                // Draws only the outline; nothing is filled, so the diagram beneath stays visible
                // inside the circle.
                graphics.DrawEllipse(pen, x, y, 20, 20);
            }
        }

        #endregion
    }
}
