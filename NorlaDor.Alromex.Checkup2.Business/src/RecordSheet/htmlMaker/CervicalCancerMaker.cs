/*
 * Builds one printable page of the cervical-cancer screening result sheet as an HTML fragment from
 * a checkup. GetHtml first checks that the checkup has the cervical-cancer detail and a stored
 * result. It then deserializes that JSON into a CervicalCancer, looks up the three doctor IDs in
 * Library.Users and hands everything to Get2020Html. Get2020Html fills the fixed form layout with
 * CommonMaker spans for written values, circled options and check boxes. It calls GetReadingHtml
 * for the cervix and again for a duplex uterus. The fragment has no html or body tags; the page
 * and table classes it uses come from CommonMaker's style sheet.
 */
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// Produces the cervical-cancer record sheet page for the printable checkup record.
    /// </summary>
    public static class CervicalCancerMaker
    {
        /// <summary>
        /// Returns the HTML fragment of one form page, or an empty string when the checkup has no
        /// cervical-cancer detail or no stored result. isPrintStamp controls whether the judging
        /// doctor's seal is drawn. isRegiNumMasking prints the masked resident registration number.
        /// </summary>
        public static string GetHtml(Model.Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            // A null checkup yields no page instead of an exception.
            if (checkup == null)
            {
                return string.Empty;
            }

            // Without the cervical-cancer detail type no page is produced, even if a cervical
            // result entry is stored.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.CervicalCancer))
            {
                return string.Empty;
            }

            // Only the first result of the cervical-cancer category is used.
            var json = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.CervicalCancer.Equals(c.CategoryDetailType))?.Results;
            // An empty string covers three cases: no matching result entry (the ?. operator gives
            // null), a null Results, or text that is only whitespace.
            if (string.IsNullOrWhiteSpace(json))
            {
                return string.Empty;
            }

            // Json.NET fills the CervicalCancer properties whose names match the stored JSON;
            // properties missing from the JSON keep their defaults.
            var cervicalCancer = JsonConvert.DeserializeObject<CervicalCancer>(json);
            // An unknown or unset id falls back to an empty User, so the doctor cells print blank.
            var checkupDoctor = Library.Users.SingleOrDefault(u => u.UserId == cervicalCancer.CervicalCancerCheckupDoctorUserID) ?? new User();
            // SingleOrDefault throws when two users share the same ID, so this lookup depends on
            // user IDs being unique in Library.Users.
            var examDoctor = Library.Users.SingleOrDefault(u => u.UserId == cervicalCancer.CervicalCancerExamDoctorUserID) ?? new User();
            var pathologyDoctor = Library.Users.SingleOrDefault(u => u.UserId == cervicalCancer.CervicalCancerPathologyDoctorUserID) ?? new User();
            // Every checkup is printed with the 2020 layout; no choice by version is made here.
            return Get2020Html(checkup, cervicalCancer, checkupDoctor, examDoctor, pathologyDoctor, isPrintStamp, isRegiNumMasking);
        }

        /// <summary>
        /// Codes as the print model decodes them (CervicalCancerFactory): specimen "1" adequate,
        /// "2" inadequate; diagnosis "1" negative, "2" epithelial abnormality, "3" other; location
        /// "2" in-clinic, "1" on-site. The duplex-uterus block is printed only when IsDuplexUterus
        /// is Yes. A notification date of DateTime.MinValue prints blank.
        /// </summary>
        private static string Get2020Html(Model.Checkup checkup, CervicalCancer cervicalCancer, User checkupDoctor, User examDoctor, User pathologyDoctor, bool isPrintStamp, bool isRegiNumMasking)
        {
            // Only an exact match with Constants.YesOrNo.Yes counts. Any other value, including
            // null, leaves out the duplex row and shortens the row spans in the template.
            var isDuplexUterus = Constants.YesOrNo.Yes.Equals(cervicalCancer.IsDuplexUterus);
            // The cervix reading is built before the template so that the same GetReadingHtml
            // markup serves both the cervix row and the duplex row.
            var cervicalReading = GetReadingHtml(cervicalCancer.CervicalSpecimenState, cervicalCancer.CervicalGlandularEpitheliumCellExist, cervicalCancer.CervicalDiagnoseResult
                                               , cervicalCancer.CervicalSquamousCellDisorder, cervicalCancer.CervicalATypicalSquamousCellDanger
                                               , cervicalCancer.CervicalGlandularEpitheliumCellDisorder, cervicalCancer.CervicalAtypicalGlandularEpitheliumCellDisorder
                                               , cervicalCancer.CervicalEtcRecording, cervicalCancer.CervicalAdditionalOpinion, cervicalCancer.CervicalAdditionalOpinionRecording);
            // When a second uterus is recorded, this adds a whole table row with its own reading,
            // placed right after the cervix reading row. That is why two rowspans in the template
            // depend on the same flag. Example: with IsDuplexUterus Yes, the section header spans
            // 4 rows and the test-item cell spans 2; otherwise they span 3 and 1.
            var duplexReading = !isDuplexUterus ? string.Empty : $@"
                <tr>
                    <th>중복자궁</th>
                    <td colspan=""4"">
{GetReadingHtml(cervicalCancer.DuplexSpecimenState, cervicalCancer.DuplexGlandularEpitheliumCellExist, cervicalCancer.DuplexDiagnoseResult
              , cervicalCancer.DuplexSquamousCellDisorder, cervicalCancer.DuplexATypicalSquamousCellDanger
              , cervicalCancer.DuplexGlandularEpitheliumCellDisorder, cervicalCancer.DuplexCervicalAtypicalGlandularEpitheliumCellDisorder
              , cervicalCancer.DuplexEtcRecording, cervicalCancer.DuplexAdditionalOpinion, cervicalCancer.DuplexAdditionalOpinionRecording)}
                    </td>
                </tr>";

            // Exactly one entitlement box is checked: insured for every area type other than
            // Medicaid, and 의료급여 only for Medicaid. The result date is split into a year line and
            // a month-day line. Location code "2" checks 내원 and "1" checks 출장. Judgement codes "1"
            // to "6" circle one line, and code "6" also prints CervicalCancerJudgementEtc in
            // parentheses. The existing-patient box is checked only for the exact text "Y".
            // Patient values and advice go into spans as they are, without escaping. An unmatched
            // doctor is an empty User, so that doctor's cells print blank.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제14호서식]
        </div>
        <div class=""title"">
            자궁경부암 검진 결과 기록지
        </div>
        <div>
            <table>
                <tr style=""border-top: 2px solid black"">
                    <th width=""80px"">성 명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                    <th width=""70px"">연락처</th>
                    <th width=""100px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile)}</th>
                </tr>
                <tr>
                    <th>자격구분</th>
                    <th colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.Medicaid, "건강보험가입자", new List<string>() { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.Medicaid, "의료급여수급권자")}
                    </th>
                    <th>통보처</th>
                    <th>(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;) 보건소</th>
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
                    <th rowspan=""{(isDuplexUterus ? 4 : 3)}"">자궁<br />경부암</th>
                    <th width=""100px"" rowspan=""{(isDuplexUterus ? 2 : 1)}"">
                        자궁경부<br />세포검사
                        <br /><br />
                        {CommonMaker.GetTextSpanHtml(string.Format("{0:yyyy년}", StringHelper.ToDate(cervicalCancer.CervicalCancerResultDate, "99981231")))}<br />
                        {CommonMaker.GetTextSpanHtml(string.Format("{0:MM월dd일}", StringHelper.ToDate(cervicalCancer.CervicalCancerResultDate, "99981231")))}<br /><br />
                        {CommonMaker.GetCheckBoxHtml("2".Equals(cervicalCancer.CervicalCancerCheckupLocation), "내원", new List<string>() { "mr-20" })}<br />
                        {CommonMaker.GetCheckBoxHtml("1".Equals(cervicalCancer.CervicalCancerCheckupLocation), "출장", new List<string>() { "mr-20" })}
                    </th>
                    <th width=""60px"">판독소견</th>
                    <td colspan=""4"">
{cervicalReading}
                    </td>
                </tr>{duplexReading}
                <tr>
                    <th rowspan=""2"">검사의사</th>
                    <th>채취의사</th>
                    <th width=""80px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(examDoctor.LicenseId)}</th>
                    <th width=""80px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(examDoctor.Name)}</th>
                </tr>
                <tr>
                    <th>판독의사</th>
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
                        {CommonMaker.GetItemSpanHtml("1".Equals(cervicalCancer.CervicalCancerJudgement), "1. 이상소견 없음")}<br />
                        {CommonMaker.GetItemSpanHtml("2".Equals(cervicalCancer.CervicalCancerJudgement), "2. 반응성 소견 및 감염성 질환")}<br />
                        {CommonMaker.GetItemSpanHtml("3".Equals(cervicalCancer.CervicalCancerJudgement), "3. 비정형 상피세포 이상")}<br />
                        {CommonMaker.GetItemSpanHtml("4".Equals(cervicalCancer.CervicalCancerJudgement), "4. 자궁경부암 전구단계 의심")}<br />
                        {CommonMaker.GetItemSpanHtml("5".Equals(cervicalCancer.CervicalCancerJudgement), "5. 자궁경부암 의심")}<br />
                        {CommonMaker.GetItemSpanHtml("6".Equals(cervicalCancer.CervicalCancerJudgement), "6".Equals(cervicalCancer.CervicalCancerJudgement) ? "6. 기타(" + cervicalCancer.CervicalCancerJudgementEtc + ")" : "6. 기타")}<br /><br />
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(cervicalCancer.AlreadyCervicalCancerPatient), "기존 자궁경부암환자", new List<string>() { "item-span", "mr-20" })}
                    </td>
                    <td colspan=""3"" style=""text-align:start; vertical-align: text-top"">
                    {CommonMaker.GetTextSpanHtml(cervicalCancer.CervicalCancerAdvice, new List<string>() { "back-color-white" })}
                    </td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkupDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(cervicalCancer.CervicalCancerJudgementDate))}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkupDoctor.Name, new List<string>() { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(checkupDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        /// <summary>
        /// One reading (cervix or, for a duplex uterus, the second cervix): specimen state,
        /// diagnosis, squamous and glandular cell abnormalities and the additional opinion. The
        /// free-text "other" entries are printed inside the chosen option.
        /// </summary>
        private static string GetReadingHtml(string specimenState, string glandularEpitheliumCellExist, string diagnoseResult
                                           , string squamousCellDisorder, string atypicalSquamousCellDanger
                                           , string glandularEpitheliumCellDisorder, string atypicalGlandularEpitheliumCellDisorder
                                           , string etcRecording, string additionalOpinion, string additionalOpinionRecording)
        {
            // Each code selects one check box or circled option; null or an unlisted code leaves
            // the whole group unchecked. The 일반/고위험 and 일반/종양성 sub-options are circled only while
            // their parent code is "1", so a leftover sub-value is ignored once another
            // abnormality is chosen. Glandular-cell presence works the other way: anything but
            // Yes, including null, circles 무. Free text is added only while diagnosis code "3" or
            // opinion code "7" is chosen. Example: diagnoseResult "3" with etcRecording "x" prints
            // ☑ 기타(x); with "1", the box prints ☐ 기타.
            return $@"
                        <div>
                            1. 검체상태
                            {CommonMaker.GetCheckBoxHtml("1".Equals(specimenState), "적절", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("2".Equals(specimenState), "부적절", new List<string>() { "item-span", "mr-20" })}
                            (선상피세포 {CommonMaker.GetItemSpanHtml(Constants.YesOrNo.Yes.Equals(glandularEpitheliumCellExist), "유", new List<string>() { "mr-5" })}
                            {CommonMaker.GetItemSpanHtml(!Constants.YesOrNo.Yes.Equals(glandularEpitheliumCellExist), "무")})
                        </div>
                        <div>
                            2. 진단
                            {CommonMaker.GetCheckBoxHtml("1".Equals(diagnoseResult), "음성", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("2".Equals(diagnoseResult), "상피세포 이상", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("3".Equals(diagnoseResult), "3".Equals(diagnoseResult) ? "기타(" + etcRecording + ")" : "기타", new List<string>() { "item-span", "mr-20" })}
                        </div>
                        <div class=""ml-10"">
                            ➀ 편평상피세포 이상<br />
                            {CommonMaker.GetCheckBoxHtml("1".Equals(squamousCellDisorder), "비정형 편평상피세포", new List<string>() { "item-span", "mr-5" })}
                            ({CommonMaker.GetItemSpanHtml("1".Equals(squamousCellDisorder) && "1".Equals(atypicalSquamousCellDanger), "일반", new List<string>() { "mr-5" })}
                            {CommonMaker.GetItemSpanHtml("1".Equals(squamousCellDisorder) && "2".Equals(atypicalSquamousCellDanger), "고위험")})
                            {CommonMaker.GetCheckBoxHtml("2".Equals(squamousCellDisorder), "저등급 편평상피내 병변", new List<string>() { "item-span", "mr-20" })}<br />
                            {CommonMaker.GetCheckBoxHtml("3".Equals(squamousCellDisorder), "고등급 편평상피내 병변", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("4".Equals(squamousCellDisorder), "침윤성 편평세포암종", new List<string>() { "item-span", "mr-20" })}
                        </div>
                        <div class=""ml-10"">
                            ➁ 선상피세포 이상<br />
                            {CommonMaker.GetCheckBoxHtml("1".Equals(glandularEpitheliumCellDisorder), "비정형 선상피세포", new List<string>() { "item-span", "mr-5" })}
                            ({CommonMaker.GetItemSpanHtml("1".Equals(glandularEpitheliumCellDisorder) && "1".Equals(atypicalGlandularEpitheliumCellDisorder), "일반", new List<string>() { "mr-5" })}
                            {CommonMaker.GetItemSpanHtml("1".Equals(glandularEpitheliumCellDisorder) && "2".Equals(atypicalGlandularEpitheliumCellDisorder), "종양성")})
                            {CommonMaker.GetCheckBoxHtml("2".Equals(glandularEpitheliumCellDisorder), "상피내 선암종", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("3".Equals(glandularEpitheliumCellDisorder), "침윤성 선암종", new List<string>() { "item-span", "mr-20" })}
                        </div>
                        <div>
                            3. 추가소견<br />
                            {CommonMaker.GetCheckBoxHtml("1".Equals(additionalOpinion), "반응성 세포변화", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("2".Equals(additionalOpinion), "트리코모나스", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("3".Equals(additionalOpinion), "캔디다", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("4".Equals(additionalOpinion), "방선균", new List<string>() { "item-span", "mr-20" })}<br />
                            {CommonMaker.GetCheckBoxHtml("5".Equals(additionalOpinion), "헤르페스 바이러스", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("6".Equals(additionalOpinion), "질세균 분포변화", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("7".Equals(additionalOpinion), "7".Equals(additionalOpinion) ? "기타(" + additionalOpinionRecording + ")" : "기타(직접기술)", new List<string>() { "item-span", "mr-20" })}
                        </div>";
        }
    }
}
