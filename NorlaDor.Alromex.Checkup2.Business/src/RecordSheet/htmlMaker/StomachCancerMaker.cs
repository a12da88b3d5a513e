/*
 * Builds the printable stomach cancer screening result sheet as one HTML string for a single
 * checkup. GetHtml checks that the checkup ordered the exam and has a non-blank result row,
 * deserializes that JSON into a StomachCancer object, and hands it to one of two layout builders
 * chosen by checkup year. Each layout first derives values from that object: the marked state of
 * the "other" heading, one parenthesized text per lesion location from GetLesionLocation (which
 * formats codes through GetOpinion), and three doctor records looked up in Library.Users. It then
 * interpolates all of them into a fixed template through CommonMaker helpers. No state is kept
 * between calls, so the methods can be called in any order and for any number of checkups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Util;
namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// Builds the stomach cancer screening result sheet as one HTML page from a checkup and its
    /// stored stomach cancer result JSON. The sheet layout is chosen by checkup year.
    /// </summary>
    public static class StomachCancerMaker
    {
        /// <summary>
        /// Returns null, not an empty page, in three cases: there is no checkup, the checkup has no
        /// stomach cancer detail, or the stomach cancer result JSON is missing or blank. Callers
        /// must treat null as "no sheet to print". isPrintStamp only affects whether the judging
        /// doctor's seal is drawn. isRegiNumMasking picks between the masked and the full resident
        /// registration number.
        /// </summary>
        public static string GetHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            // This null test has to come first, because every later step reads members of checkup,
            // starting with CheckupDetails.
            if (checkup == null)
            {
                // A missing checkup yields null, the same result as a checkup that has no stomach
                // cancer data, so callers cannot tell the two apart from the return value.
                return null;
            }

            // Checks that the checkup includes the stomach cancer item before its results are
            // read. Without this, a checkup that never ordered the exam could still print a sheet
            // from leftover result rows.
            var containsCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.StomachCancer);

            // When the exam was not ordered, the method stops here, before CheckupResults is
            // searched or any JSON is parsed.
            if (!containsCancer)
            {
                // Null here means the checkup exists but has no stomach cancer item, so no sheet
                // is produced and no layout method runs.
                return null;
            }

            // Only the first result row of the stomach cancer category is used; any later rows of
            // that category are ignored. If no row exists, the null-conditional operator leaves
            // json null, and the next check returns null.
            var json = checkup.CheckupResults.FirstOrDefault(c => c.CategoryDetailType == CheckupResultCategoryDetailTypes.StomachCancer)?.Results;

            // Blank or whitespace-only JSON is treated the same as a missing row, so
            // DeserializeObject is never called on an empty string.
            if (string.IsNullOrWhiteSpace(json))
            {
                // An empty or whitespace result string also ends here, so neither layout method
                // ever gets a StomachCancer object built from blank input.
                return null;
            }
            // The whole form is filled from this one deserialized object. Every field printed
            // below comes from it, apart from patient data, the address, the notification date and
            // the doctor records.
            var stomachCancer = JsonConvert.DeserializeObject<StomachCancer>(json);

            // The year boundary is exclusive. A 2024 checkup gets the older layout, and 2025 or
            // any later year gets the newer one. To add another layout, add another branch here,
            // above the final return.
            if (checkup.CheckupYear < 2025)
            {
                // Example: a checkup with CheckupYear 2024 takes this branch. The older layout
                // gets the same deserialized object and both flags unchanged, so masking and seal
                // printing work the same way in either layout.
                return Get2020Html(checkup, stomachCancer, isPrintStamp, isRegiNumMasking);
            }

            // Every year of 2025 or later falls through to this line. A checkup dated 2030, for
            // example, still gets this layout until another year branch is added above.
            return Get2025Html(checkup, stomachCancer, isPrintStamp, isRegiNumMasking);
        }

        /// <summary>
        /// True when any of the three recorded observation slots holds exactly the given code. The
        /// comparison is ordinal and case-sensitive. An unset slot is null, and string.Equals(null)
        /// returns false, so empty slots never match. A code held in two slots still counts once,
        /// because the sheet only marks the item.
        /// </summary>
        private static bool IsGastroscopeOpinionsIncludeValue(StomachCancer stomachCancer, string value)
        {
            // Example: with slots "21", null and "5", a call with "5" fails on slot 1, fails on
            // the null slot 2, and matches slot 3, so it returns true. A call with "2" returns
            // false, because matching is on the whole code and "2" is not "21". The || operator
            // stops at the first matching slot.
            return value.Equals(stomachCancer.GastroscopeOpinion1) ||
                        value.Equals(stomachCancer.GastroscopeOpinion2) ||
                        value.Equals(stomachCancer.GastroscopeOpinion3);
        }

        /// <summary>
        /// Turns a stored two-character observation code into the printed numbering of the form.
        /// For example, "21" becomes "2-1" and "72" becomes "7-2". Codes of any other length pass
        /// through unchanged, so "3" stays "3".
        /// </summary>
        private static string GetOpinion(string opinion)
        {
            // Only two-character codes are sub-items on the form, such as 2-1 and 7-1.
            // Single-digit codes are top-level items and must not gain a dash.
            if (opinion.Length != 2)
            {
                // Example: "8" comes back as "8", and an empty string also comes back unchanged. A
                // null code would throw on Length, so every caller here checks
                // string.IsNullOrEmpty on the slot before calling.
                return opinion;
            }

            // opinion[0] and opinion[1] are chars, and string interpolation prints them as
            // characters rather than numbers.
            return $"{opinion[0]}-{opinion[1]}";
        }

        /// <summary>
        /// Builds the text that goes inside the parentheses of one lesion location. Each location
        /// has three yes/no flags, and flag N links that location to observation slot N. For every
        /// flag set to Yes, the code in the matching slot is added in slot order. Example: slot 1 =
        /// "21" and slot 3 = "5", with flags 1 and 3 set, gives "2-1, 5". If no flag is set, the
        /// result is an empty string. The caller relies on that to leave the location unmarked.
        /// </summary>
        private static string GetLesionLocation(StomachCancer stomachCancer, GastricLesionLocation gastricLesionLocation)
        {
            // Collects up to three formatted codes for this one location, at most one per slot, in
            // the order the slots are tested below.
            var tempGastroscopeOpinions = new List<string>();

            // value1 to value3 hold this location's three Yes/No flags. Flag N belongs to
            // observation slot N, so value1 pairs with GastroscopeOpinion1.
            string value1;
            // The three locals are declared without values. The compiler accepts reading them
            // after the switch only because every case assigns all three and the default returns
            // first.
            string value2;
            // A flag that is null or any value other than YesOrNo.Yes counts as unset in the tests
            // below, so that slot is skipped for this location.
            string value3;

            // Every location has the same three-flag shape, so only the choice of fields differs
            // between cases. A new location needs its own case here, or it falls to the default
            // and always prints as empty.
            switch (gastricLesionLocation)
            {
                // The fundus flags feed item 1-1 on the sheet. For example, GsGastricFundus2 = Yes
                // with slot 2 = "72" prints that item as "(7-2)".
                case GastricLesionLocation.GastricFundus:
                    value1 = stomachCancer.GsGastricFundus1;
                    value2 = stomachCancer.GsGastricFundus2;
                    value3 = stomachCancer.GsGastricFundus3;
                    break;
                // The body flags feed item 1-2. They are read only from the GsGastricBody fields,
                // so a flag set on another location never leaks into this one.
                case GastricLesionLocation.GastricBody:
                    value1 = stomachCancer.GsGastricBody1;
                    value2 = stomachCancer.GsGastricBody2;
                    value3 = stomachCancer.GsGastricBody3;
                    break;
                // The antral flags feed item 1-3. The same three observation slots are shared by
                // all locations, so one code can appear under several locations at once.
                case GastricLesionLocation.GastricAntral:
                    value1 = stomachCancer.GsGastricAntral1;
                    value2 = stomachCancer.GsGastricAntral2;
                    value3 = stomachCancer.GsGastricAntral3;
                    break;
                // The cardia flags feed item 1-4, the last item of the first location row in both
                // layouts.
                case GastricLesionLocation.GastricCardia:
                    value1 = stomachCancer.GsGastricCardia1;
                    value2 = stomachCancer.GsGastricCardia2;
                    value3 = stomachCancer.GsGastricCardia3;
                    break;
                // The lesser curvature flags feed item 2-1. With slot 1 = "21" and
                // GsLesserCurvature1 = Yes, the printed label reads "2-1. 소만(2-1)". The first
                // number is the location's item and the one in parentheses is the observation
                // code.
                case GastricLesionLocation.LesserCurvature:
                    value1 = stomachCancer.GsLesserCurvature1;
                    value2 = stomachCancer.GsLesserCurvature2;
                    value3 = stomachCancer.GsLesserCurvature3;
                    break;
                // The greater curvature flags feed item 2-2 in the second location row.
                case GastricLesionLocation.GreaterCurvature:
                    value1 = stomachCancer.GsGreaterCurvature1;
                    value2 = stomachCancer.GsGreaterCurvature2;
                    value3 = stomachCancer.GsGreaterCurvature3;
                    break;
                // The anterior wall flags feed item 2-3. Each case assigns fields in the order 1,
                // 2, 3, and that order fixes which slot each flag is compared with below.
                case GastricLesionLocation.GastricAnteriorWall:
                    value1 = stomachCancer.GsGastricAnteriorWall1;
                    value2 = stomachCancer.GsGastricAnteriorWall2;
                    value3 = stomachCancer.GsGastricAnteriorWall3;
                    break;
                // The posterior wall flags feed item 2-4, the last location that the layouts
                // print.
                case GastricLesionLocation.GastricPosteriorWall:
                    value1 = stomachCancer.GsGastricPosteriorWall1;
                    value2 = stomachCancer.GsGastricPosteriorWall2;
                    value3 = stomachCancer.GsGastricPosteriorWall3;
                    break;
                // An unlisted location yields an empty string. The item then appears unmarked
                // rather than causing an error.
                default:
                    return string.Empty;
            }

            // The slots are checked in order 1, 2, 3, so the printed list follows slot order and
            // not code order. If two slots hold the same code and both flags are set, that code is
            // printed twice.
            if (YesOrNo.Yes.Equals(value1) && !string.IsNullOrEmpty(stomachCancer.GastroscopeOpinion1))
            {
                // Example: GsGastricFundus1 = Yes and slot 1 = "21" adds "2-1". If slot 1 is
                // empty, the flag alone adds nothing, so a location cannot be marked without a
                // code to print inside it.
                tempGastroscopeOpinions.Add(GetOpinion(stomachCancer.GastroscopeOpinion1));
            }

            // Flag 2 is tested apart from flag 1, so a location can list slot 2 without slot 1.
            // For example, it can print only "5".
            if (YesOrNo.Yes.Equals(value2) && !string.IsNullOrEmpty(stomachCancer.GastroscopeOpinion2))
            {
                // The code is formatted before it is stored, so the list already holds the printed
                // form, such as "7-1", and is never formatted twice.
                tempGastroscopeOpinions.Add(GetOpinion(stomachCancer.GastroscopeOpinion2));
            }

            // The third and last slot. Three entries is the most the list can hold, because each
            // slot is tested once.
            if (YesOrNo.Yes.Equals(value3) && !string.IsNullOrEmpty(stomachCancer.GastroscopeOpinion3))
            {
                // Example: with all three flags set and slots "1", "22", "8", the list becomes
                // "1", "2-2", "8", which joins to "1, 2-2, 8".
                tempGastroscopeOpinions.Add(GetOpinion(stomachCancer.GastroscopeOpinion3));
            }

            // An empty list joins to string.Empty, not null. The caller's string.IsNullOrEmpty
            // check treats both the same way.
            return string.Join(", ", tempGastroscopeOpinions);
        }

        /// <summary>
        /// Layout for checkups before 2025. Apart from the biopsy forceps label, it matches
        /// Get2025Html. A change to shared rows must be made in both methods.
        /// </summary>
        private static string Get2020Html(Checkup checkup, StomachCancer stomachCancer, bool isPrintStamp, bool isRegiNumMasking)
        {
            // The "9. 기타" heading is marked when any of its sub-findings is Yes, including the
            // free-text entry. It is never stored on its own. Each sub-finding is still printed
            // with its own checkbox below.
            var hasEtcOpinion = YesOrNo.Yes.Equals(stomachCancer.GsGastricVarix) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsEsophagitis) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsEsophagealSubmucosalTumor) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsEsophagealCancer) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsDuodenalUlcer) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsMalignantDuodenalTumor) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsDuodenalSubmucosalTumor) ||
                                YesOrNo.Yes.Equals(stomachCancer.GastroscopeOpinionEtc);
            // The location texts are computed before the template is built. Each result is used
            // twice: an empty check decides whether the item is marked, and the text is also
            // printed inside its parentheses.
            var gastricFundus = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricFundus);
            // Body text for item 1-2. Every location is computed before the template, so each
            // GetLesionLocation call runs once per sheet even though its result is read twice.
            var gastricBody = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricBody);
            // Antral text for item 1-3. An empty string both leaves the item unmarked and prints
            // empty parentheses, as in "1-3. 위전정부()".
            var gastricAntral = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricAntral);
            // Cardia text for item 1-4.
            var gastricCardia = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricCardia);
            // Lesser curvature text for item 2-1. Its item number and the observation codes inside
            // its parentheses use the same dashed style, but they number different things.
            var lesserCurvature = GetLesionLocation(stomachCancer, GastricLesionLocation.LesserCurvature);
            // Greater curvature text for item 2-2.
            var greaterCurvature = GetLesionLocation(stomachCancer, GastricLesionLocation.GreaterCurvature);
            // Anterior wall text for item 2-3.
            var gastricAnteriorWall = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricAnteriorWall);
            // Posterior wall text for item 2-4. This is the last of the eight locations that
            // GetLesionLocation handles by name, so every location case in the switch is used by
            // this layout.
            var gastricPosteriorWall = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricPosteriorWall);

            // A missing or unset examining doctor falls back to an empty User, so the licence and
            // name cells print blank instead of throwing. SingleOrDefault throws if more than one
            // user shares the same UserId.
            var exmdoc = Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerExamDoctorUserID) ?? new User();
            // The pathology doctor is looked up only when the biopsy flag is not the literal "N".
            // When the biopsy was not performed, the pathology cells stay blank even if a
            // pathology doctor id was stored. Any other value, including null, still triggers the
            // lookup.
            var pathdoc = (stomachCancer.StomachBiospyNeed != "N" ? Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerPathologyDoctorUserID) : null) ?? new User();
            // The judging doctor's UserId is also passed to the seal helper. With the empty
            // fallback User, that id is unset.
            var gsdoc = Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerGsDoctorUserID) ?? new User();

            // The upper gastrointestinal radiography section is static markup with every box
            // unchecked. Only endoscopy results are filled in from data. The judgment result codes
            // "1" to "5" each mark a single item, so a code outside that range leaves all five
            // unmarked. A ResultNotificationDate equal to DateTime.MinValue is treated as not yet
            // notified and prints blank.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제10호서식]
        </div>
        <div class=""title"">
            위암 검진 결과 기록지
        </div>
        <div>
            <table>
                <tr style=""border-top: 2px solid black"">
                    <th width=""80px"">성 명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name, null)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">{(isRegiNumMasking ? CommonMaker.GetTextSpanHtml(checkup.Patient.MaskedRegistrationNumber, null) : CommonMaker.GetTextSpanHtml(checkup.Patient.ResidentRegistrationNumber, null))}</th>
                    <th width=""70px"">연락처</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile, null)}</th>
                </tr>
                <tr>
                    <th>자격구분</th>
                    <th colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.MedicalCareBeneficiary, "건강보험가입자", new List<string>() { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.MedicalCareBeneficiary, "의료급여수급권자")}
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
                    <th rowspan=""11"">위암</th>
                    <th width=""68px"" rowspan=""5"">
                        위내시경<br />검사
                        <br /><br />
                        {CommonMaker.GetTextSpanHtml(stomachCancer.GastroscopeExamDate.GetYearMonthDate())}
                        <br /><br />
                        내원
                    </th>
                    <th width=""150px"">
                        관찰소견<br/>
                        <span class=""font-small"">※ 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "1"), "1. 이상소견없음", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "21"), "2-1. 위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "22"), "2-2. 위축성위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "23"), "2-3. 장상피화생", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "3"), "3. 위암의심", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "4"), "4. 조기위암", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "5"), "5. 진행위암", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "6"), "6. 양성 위궤양", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "71"), "7-1. 위용종", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "72"), "7-2. 위선종", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "8"), "8. 위 점막하 종양")}
                        <br />
{CommonMaker.GetItemSpanHtml(hasEtcOpinion, "9. 기타")}
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsGastricVarix), "식도/위 정맥류", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsEsophagitis), "식도염", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsEsophagealSubmucosalTumor), "식도 점막하종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsEsophagealCancer), "식도암", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsDuodenalUlcer), "십이지장궤양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsMalignantDuodenalTumor), "십이지장 악성종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsDuodenalSubmucosalTumor), "십이지장 점막하종양", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GastroscopeOpinionEtc), "직접기입")}
({CommonMaker.GetTextSpanHtml(stomachCancer.GastroscopeEtcRecording)})
                        </div>
                    </td>
                </tr>
                <tr>
                    <th rowspan=""2"">
                        병변위치<br/>
                        <span class=""font-small"">※ 관찰소견 번호를 위치에 따라 괄호에 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricFundus), $"1-1. 위저부({gastricFundus})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricBody), $"1-2. 위체부({gastricBody})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricAntral), $"1-3. 위전정부({gastricAntral})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricCardia), $"1-4. 위분문부({gastricCardia})")}
                    </td>
                </tr>
                <tr>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(lesserCurvature), $"2-1. 소만({lesserCurvature})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(greaterCurvature), $"2-2. 대만({greaterCurvature})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricAnteriorWall), $"2-3. 전벽({gastricAnteriorWall})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricPosteriorWall), $"2-4. 후벽({gastricPosteriorWall})")}
                    </td>
                </tr>
                <tr>
                    <th>
                        조직진단<br/><span class=""font-small"">※결과통보 제외항목</span>
                    </th>
                    <th colspan=""4"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.StomachBiospyNeed), "1. 시행", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(stomachCancer.StomachBiospyNeed), "2. 미시행")}
                    </th>
                </tr>
                <tr>
                    <th>검사의사</th>
                    <th width=""80px"">면허번호</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(exmdoc.LicenseId)}</th>
                    <th width=""60px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(exmdoc.Name)}</th>
                </tr>
                <tr>
                    <th rowspan=""4"">
                        위장조영<br />검사
                        <br /><br />
                        <span></span>
                        <br /><br />
{CommonMaker.GetCheckBoxHtml(false, "내원")}<br />
{CommonMaker.GetCheckBoxHtml(false, "출장")}
                    </th>
                    <th>판독소견<br /><span class=""font-small"">※ 최대 3개까지 기입</span></th>
                    <td colspan=""4"">
                        <span class=""item-span mr-20"">1. 이상소견없음</span>
                        <span class=""item-span mr-20"">2. 위염</span>
                        <span class=""item-span mr-20"">3. 위암의심</span>
                        <span class=""item-span mr-20"">4. 조기위암</span>
                        <span class=""item-span mr-20"">5. 진행위암</span>
                        <span class=""item-span mr-20"">6. 양성 위궤양</span>
                        <span class=""item-span mr-20"">7. 위용종</span>
                        <span class=""item-span mr-20"">8. 위 점막하종양</span><br />
                        <span class=""item-span mr-20"">9. 기타</span>
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(false, "식도/위 정맥류", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "식도염", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "식도 점막하종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "식도암", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(false, "십이지장궤양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "십이지장 악성종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "십이지장 점막하종양", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(false, "직접기입()")}
                        </div>
                    </td>
                </tr>
                <tr>
                    <th rowspan=""2"">병변위치<br /><span class=""font-small"">※ 판독소견 번호를 위치에 따라 괄호에 최대 3개까지 기입</span></th>
                    <td colspan=""4"">
                        <span class=""item-span mr-20"">1-1. 위저부()</span>
                        <span class=""item-span mr-20"">1-2. 위체부()</span>
                        <span class=""item-span mr-20"">1-3. 위전정부()</span>
                        <span class=""item-span mr-20"">1-4. 위분문부()</span>
                    </td>
                </tr>
                <tr>
                    <td colspan=""4"">
                        <span class=""item-span mr-20"">2-1. 소만()</span>
                        <span class=""item-span mr-20"">2-2. 대만()</span>
                        <span class=""item-span mr-20"">2-3. 전벽()</span>
                        <span class=""item-span mr-20"">2-4. 후벽()</span>
                    </td>
                </tr>
                <tr>
                    <th>판독의사</th>
                    <th>면허번호</th>
                    <th></th>
                    <th>의사명</th>
                    <th></th>
                </tr>
                <tr>
                    <td colspan=""2"" style=""border-bottom-style: none"">
                        <div style=""width:100%; text-align: center; padding: 7px 0;"">조 직 진 단</div>
                        생검용 FORCEP
                        <br />
{CommonMaker.GetCheckBoxHtml("0".Equals(stomachCancer.StomachForceps), "재사용", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("1".Equals(stomachCancer.StomachForceps), "1회용", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("9".Equals(stomachCancer.StomachForceps), "미사용")}
                        <br /><br />
                        <span class=""font-small"">※ 조직진단 실시하지 않았을 경우 기입 불필요</span>
                        <br/>
                        <span class=""font-small"">※ 조직진단 다수일 경우 가장 중한 진단기입</span>
                    </td>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(stomachCancer.StomachBiospyResult), "1. 이상소견없음", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("21".Equals(stomachCancer.StomachBiospyResult), "2-1. 위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("22".Equals(stomachCancer.StomachBiospyResult), "2-2. 위축성위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("23".Equals(stomachCancer.StomachBiospyResult), "2-3. 장상피화생", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("3".Equals(stomachCancer.StomachBiospyResult), "3. 염증성 또는 증식성 병변", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("4".Equals(stomachCancer.StomachBiospyResult), "4. 저도샘종 또는 이형성", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("5".Equals(stomachCancer.StomachBiospyResult), "5. 고도샘종 또는 이형성", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("6".Equals(stomachCancer.StomachBiospyResult), "6. 암의심", new List<string>() { "mr-20" })} <br />
{CommonMaker.GetItemSpanHtml("7".Equals(stomachCancer.StomachBiospyResult), "7. 암", new List<string>() { "mr-20" })}                     
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaWell) || YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaModerately) || YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaPoorly), "관상샘암종")}
(
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaWell), "고분화")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaModerately), "중분화")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaPoorly), "저분화")}
)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.PapillayAdenocarcinoma), "유두상샘암종", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SignetRingCellCarcinoma), "반지세포암종")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.LowGradeGastricLymphoma) || YesOrNo.Yes.Equals(stomachCancer.HighGradeGastricLymphoma), "위림프종", new List<string>() { "ml-10" })}
(
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.LowGradeGastricLymphoma), "저도")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.HighGradeGastricLymphoma), "고도")}
)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.MucinousCarcinoma), "점액(샘)암종", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.AdenosquamousCarcinoma), "샘편평상피암종")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SquamousCarcinoma), "편평상피암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SmallCellCarcinoma), "소세포암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.UndifferentiatedCarcinoma), "미분화암종", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.NeuroendocrineTumor), "신경내분비종양")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.StomachBiospyCancer), $"직접기입({stomachCancer.StomachBiospyCancerRecording})", new List<string>() { "ml-10" })}
                        </div>
{CommonMaker.GetItemSpanHtml("8".Equals(stomachCancer.StomachBiospyResult), "8. 기타")}
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.NonEpithelialTumor), "위의 비상피성종양")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbEsophagitis), "식도염", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbEsophagealCarcinomas), "식도 암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbEsophagealSubmucosalTumor), "식도 점막하종양", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbDuodenalUlcer), "십이지장궤양")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.DuodenalCarcinoma), "십이지장 암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.DuodenalSubmucosalTumor), "십이지장 점막하종양", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.StomachBiospyEtc), $"직접기입({stomachCancer.StomachBiospyRecording })")}
                        </div>
                    </td>
                </tr>
                <tr>
                    <th style=""border-top-style:none""></th>
                    <th>병리진단의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(pathdoc.LicenseId)}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(pathdoc.Name)}</th>
                </tr>
            </table>
            <table style=""margin-top: 1px;"">
                <tr>
                    <th width=""40px"" rowspan=""4"">판정<br/><br />및<br /><br />권고</th>
                    <th colspan=""2"">
                        판 정 구 분<br/>
                        <span class=""font-small"">※ 검사결과에 따라 판정구분이 다수일 경우 가장 중한 판정구분을 기입</span>
                    </th>
                    <th colspan=""3"">권 고 사 항<br/><span class=""font-small"">※ 판정구분에 따른 판정기준 기입 이외에 별도로 300자 이내로 기입</span></th>
                </tr>
                <tr>
                    <td colspan=""2"">
{CommonMaker.GetItemSpanHtml("1".Equals(stomachCancer.GsGastricStomachCancerResult), "1. 이상소견없음 또는 위염")}<br />
{CommonMaker.GetItemSpanHtml("2".Equals(stomachCancer.GsGastricStomachCancerResult), "2. 양성질환")}<br />
{CommonMaker.GetItemSpanHtml("3".Equals(stomachCancer.GsGastricStomachCancerResult), "3. 위암 의심")}<br />
{CommonMaker.GetItemSpanHtml("4".Equals(stomachCancer.GsGastricStomachCancerResult), "4. 위암")}<br />
{CommonMaker.GetItemSpanHtml("5".Equals(stomachCancer.GsGastricStomachCancerResult), $"5. 기타({stomachCancer.GsGastricStomachCancerResultEtc})")}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.ExistingStomachCancer), "기존 위암 환자")}
                    </td>
                    <td colspan=""3"">{CommonMaker.GetTextSpanHtml(stomachCancer.GsGastricStomachCancerRecommendation, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""140px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(gsdoc.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(stomachCancer.StomachCancerGsResultDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(gsdoc.Name, new List<string>() { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(gsdoc.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        /// <summary>
        /// Layout for checkups from 2025 on. It differs from Get2020Html only in the biopsy forceps
        /// label. Keep both methods in step when editing shared rows.
        /// </summary>
        private static string Get2025Html(Checkup checkup, StomachCancer stomachCancer, bool isPrintStamp, bool isRegiNumMasking)
        {
            // Same rule as in the older layout: "9. 기타" is marked when any listed sub-finding, or
            // the free-text entry, is Yes.
            var hasEtcOpinion = YesOrNo.Yes.Equals(stomachCancer.GsGastricVarix) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsEsophagitis) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsEsophagealSubmucosalTumor) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsEsophagealCancer) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsDuodenalUlcer) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsMalignantDuodenalTumor) ||
                                YesOrNo.Yes.Equals(stomachCancer.GsDuodenalSubmucosalTumor) ||
                                YesOrNo.Yes.Equals(stomachCancer.GastroscopeOpinionEtc);
            // Each location is computed once. It feeds both the marking test and the text shown in
            // parentheses.
            var gastricFundus = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricFundus);
            // Body text for item 1-2 in the newer layout. The same GetLesionLocation rules apply,
            // so the output for a given object matches the older layout exactly.
            var gastricBody = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricBody);
            // Antral text for item 1-3. It stays empty unless a Yes flag lines up with a non-empty
            // observation slot.
            var gastricAntral = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricAntral);
            // Cardia text for item 1-4.
            var gastricCardia = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricCardia);
            // Lesser curvature text for item 2-1. Example: slot 3 = "6" with GsLesserCurvature3 =
            // Yes prints "2-1. 소만(6)" and marks the item.
            var lesserCurvature = GetLesionLocation(stomachCancer, GastricLesionLocation.LesserCurvature);
            // Greater curvature text for item 2-2.
            var greaterCurvature = GetLesionLocation(stomachCancer, GastricLesionLocation.GreaterCurvature);
            // Anterior wall text for item 2-3.
            var gastricAnteriorWall = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricAnteriorWall);
            // Posterior wall text for item 2-4. All eight location strings are ready before the
            // template below reads them.
            var gastricPosteriorWall = GetLesionLocation(stomachCancer, GastricLesionLocation.GastricPosteriorWall);

            // If the examining doctor is not found, an empty User is used so the cells print
            // blank. A UserId shared by more than one user makes SingleOrDefault throw.
            var exmdoc = Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerExamDoctorUserID) ?? new User();
            // When the biopsy flag is exactly "N", the stored pathology doctor is skipped and the
            // cells print blank. Null or any other value still looks the doctor up.
            var pathdoc = (stomachCancer.StomachBiospyNeed != "N" ? Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerPathologyDoctorUserID) : null) ?? new User();
            // If the judging doctor is not found, an empty User is used. Its UserId is still
            // passed to the seal helper along with isPrintStamp.
            var gsdoc = Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerGsDoctorUserID) ?? new User();

            // Compared with the older layout, only the forceps label changes here, to "생체검사용". The
            // radiography section stays unchecked, and a MinValue notification date prints blank.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제10호서식]
        </div>
        <div class=""title"">
            위암 검진 결과 기록지
        </div>
        <div>
            <table>
                <tr style=""border-top: 2px solid black"">
                    <th width=""80px"">성 명</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name, null)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th width=""180px"">{(isRegiNumMasking ? CommonMaker.GetTextSpanHtml(checkup.Patient.MaskedRegistrationNumber, null) : CommonMaker.GetTextSpanHtml(checkup.Patient.ResidentRegistrationNumber, null))}</th>
                    <th width=""70px"">연락처</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.Patient.Mobile, null)}</th>
                </tr>
                <tr>
                    <th>자격구분</th>
                    <th colspan=""3"">
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.MedicalCareBeneficiary, "건강보험가입자", new List<string>() { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.MedicalCareBeneficiary, "의료급여수급권자")}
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
                    <th rowspan=""11"">위암</th>
                    <th width=""68px"" rowspan=""5"">
                        위내시경<br />검사
                        <br /><br />
                        {CommonMaker.GetTextSpanHtml(stomachCancer.GastroscopeExamDate.GetYearMonthDate())}
                        <br /><br />
                        내원
                    </th>
                    <th width=""150px"">
                        관찰소견<br/>
                        <span class=""font-small"">※ 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "1"), "1. 이상소견없음", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "21"), "2-1. 위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "22"), "2-2. 위축성위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "23"), "2-3. 장상피화생", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "3"), "3. 위암의심", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "4"), "4. 조기위암", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "5"), "5. 진행위암", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "6"), "6. 양성 위궤양", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "71"), "7-1. 위용종", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "72"), "7-2. 위선종", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml(IsGastroscopeOpinionsIncludeValue(stomachCancer, "8"), "8. 위 점막하 종양")}
                        <br />
{CommonMaker.GetItemSpanHtml(hasEtcOpinion, "9. 기타")}
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsGastricVarix), "식도/위 정맥류", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsEsophagitis), "식도염", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsEsophagealSubmucosalTumor), "식도 점막하종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsEsophagealCancer), "식도암", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsDuodenalUlcer), "십이지장궤양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsMalignantDuodenalTumor), "십이지장 악성종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GsDuodenalSubmucosalTumor), "십이지장 점막하종양", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.GastroscopeOpinionEtc), "직접기입")}
({CommonMaker.GetTextSpanHtml(stomachCancer.GastroscopeEtcRecording)})
                        </div>
                    </td>
                </tr>
                <tr>
                    <th rowspan=""2"">
                        병변위치<br/>
                        <span class=""font-small"">※ 관찰소견 번호를 위치에 따라 괄호에 최대 3개까지 기입</span>
                    </th>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricFundus), $"1-1. 위저부({gastricFundus})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricBody), $"1-2. 위체부({gastricBody})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricAntral), $"1-3. 위전정부({gastricAntral})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricCardia), $"1-4. 위분문부({gastricCardia})")}
                    </td>
                </tr>
                <tr>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(lesserCurvature), $"2-1. 소만({lesserCurvature})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(greaterCurvature), $"2-2. 대만({greaterCurvature})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricAnteriorWall), $"2-3. 전벽({gastricAnteriorWall})")}
{CommonMaker.GetItemSpanHtml(!string.IsNullOrEmpty(gastricPosteriorWall), $"2-4. 후벽({gastricPosteriorWall})")}
                    </td>
                </tr>
                <tr>
                    <th>
                        조직진단<br/><span class=""font-small"">※결과통보 제외항목</span>
                    </th>
                    <th colspan=""4"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.StomachBiospyNeed), "1. 시행", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.No.Equals(stomachCancer.StomachBiospyNeed), "2. 미시행")}
                    </th>
                </tr>
                <tr>
                    <th>검사의사</th>
                    <th width=""80px"">면허번호</th>
                    <th width=""150px"">{CommonMaker.GetTextSpanHtml(exmdoc.LicenseId)}</th>
                    <th width=""60px"">의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(exmdoc.Name)}</th>
                </tr>
                <tr>
                    <th rowspan=""4"">
                        위장조영<br />검사
                        <br /><br />
                        <span></span>
                        <br /><br />
{CommonMaker.GetCheckBoxHtml(false, "내원")}<br />
{CommonMaker.GetCheckBoxHtml(false, "출장")}
                    </th>
                    <th>판독소견<br /><span class=""font-small"">※ 최대 3개까지 기입</span></th>
                    <td colspan=""4"">
                        <span class=""item-span mr-20"">1. 이상소견없음</span>
                        <span class=""item-span mr-20"">2. 위염</span>
                        <span class=""item-span mr-20"">3. 위암의심</span>
                        <span class=""item-span mr-20"">4. 조기위암</span>
                        <span class=""item-span mr-20"">5. 진행위암</span>
                        <span class=""item-span mr-20"">6. 양성 위궤양</span>
                        <span class=""item-span mr-20"">7. 위용종</span>
                        <span class=""item-span mr-20"">8. 위 점막하종양</span><br />
                        <span class=""item-span mr-20"">9. 기타</span>
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(false, "식도/위 정맥류", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "식도염", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "식도 점막하종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "식도암", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(false, "십이지장궤양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "십이지장 악성종양", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(false, "십이지장 점막하종양", new List<string>() { "mr-20" })}<br />
{CommonMaker.GetCheckBoxHtml(false, "직접기입()")}
                        </div>
                    </td>
                </tr>
                <tr>
                    <th rowspan=""2"">병변위치<br /><span class=""font-small"">※ 판독소견 번호를 위치에 따라 괄호에 최대 3개까지 기입</span></th>
                    <td colspan=""4"">
                        <span class=""item-span mr-20"">1-1. 위저부()</span>
                        <span class=""item-span mr-20"">1-2. 위체부()</span>
                        <span class=""item-span mr-20"">1-3. 위전정부()</span>
                        <span class=""item-span mr-20"">1-4. 위분문부()</span>
                    </td>
                </tr>
                <tr>
                    <td colspan=""4"">
                        <span class=""item-span mr-20"">2-1. 소만()</span>
                        <span class=""item-span mr-20"">2-2. 대만()</span>
                        <span class=""item-span mr-20"">2-3. 전벽()</span>
                        <span class=""item-span mr-20"">2-4. 후벽()</span>
                    </td>
                </tr>
                <tr>
                    <th>판독의사</th>
                    <th>면허번호</th>
                    <th></th>
                    <th>의사명</th>
                    <th></th>
                </tr>
                <tr>
                    <td colspan=""2"" style=""border-bottom-style: none"">
                        <div style=""width:100%; text-align: center; padding: 7px 0;"">조 직 진 단</div>
                        생체검사용 FORCEP
                        <br />
{CommonMaker.GetCheckBoxHtml("0".Equals(stomachCancer.StomachForceps), "재사용", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("1".Equals(stomachCancer.StomachForceps), "1회용", new List<string>() { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("9".Equals(stomachCancer.StomachForceps), "미사용")}
                        <br /><br />
                        <span class=""font-small"">※ 조직진단 실시하지 않았을 경우 기입 불필요</span>
                        <br/>
                        <span class=""font-small"">※ 조직진단 다수일 경우 가장 중한 진단기입</span>
                    </td>
                    <td colspan=""4"">
{CommonMaker.GetItemSpanHtml("1".Equals(stomachCancer.StomachBiospyResult), "1. 이상소견없음", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("21".Equals(stomachCancer.StomachBiospyResult), "2-1. 위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("22".Equals(stomachCancer.StomachBiospyResult), "2-2. 위축성위염", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("23".Equals(stomachCancer.StomachBiospyResult), "2-3. 장상피화생", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("3".Equals(stomachCancer.StomachBiospyResult), "3. 염증성 또는 증식성 병변", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("4".Equals(stomachCancer.StomachBiospyResult), "4. 저도샘종 또는 이형성", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("5".Equals(stomachCancer.StomachBiospyResult), "5. 고도샘종 또는 이형성", new List<string>() { "mr-20" })}
{CommonMaker.GetItemSpanHtml("6".Equals(stomachCancer.StomachBiospyResult), "6. 암의심", new List<string>() { "mr-20" })} <br />
{CommonMaker.GetItemSpanHtml("7".Equals(stomachCancer.StomachBiospyResult), "7. 암", new List<string>() { "mr-20" })}                     
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaWell) || YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaModerately) || YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaPoorly), "관상샘암종")}
(
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaWell), "고분화")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaModerately), "중분화")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.TubularAdenocarcinomaPoorly), "저분화")}
)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.PapillayAdenocarcinoma), "유두상샘암종", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SignetRingCellCarcinoma), "반지세포암종")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.LowGradeGastricLymphoma) || YesOrNo.Yes.Equals(stomachCancer.HighGradeGastricLymphoma), "위림프종", new List<string>() { "ml-10" })}
(
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.LowGradeGastricLymphoma), "저도")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.HighGradeGastricLymphoma), "고도")}
)
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.MucinousCarcinoma), "점액(샘)암종", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.AdenosquamousCarcinoma), "샘편평상피암종")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SquamousCarcinoma), "편평상피암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SmallCellCarcinoma), "소세포암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.UndifferentiatedCarcinoma), "미분화암종", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.NeuroendocrineTumor), "신경내분비종양")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.StomachBiospyCancer), $"직접기입({stomachCancer.StomachBiospyCancerRecording})", new List<string>() { "ml-10" })}
                        </div>
{CommonMaker.GetItemSpanHtml("8".Equals(stomachCancer.StomachBiospyResult), "8. 기타")}
                        <div style=""padding-left: 5px"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.NonEpithelialTumor), "위의 비상피성종양")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbEsophagitis), "식도염", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbEsophagealCarcinomas), "식도 암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbEsophagealSubmucosalTumor), "식도 점막하종양", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.SbDuodenalUlcer), "십이지장궤양")}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.DuodenalCarcinoma), "십이지장 암종", new List<string>() { "ml-10" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.DuodenalSubmucosalTumor), "십이지장 점막하종양", new List<string>() { "ml-10" })}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.StomachBiospyEtc), $"직접기입({stomachCancer.StomachBiospyRecording })")}
                        </div>
                    </td>
                </tr>
                <tr>
                    <th style=""border-top-style:none""></th>
                    <th>병리진단의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(pathdoc.LicenseId)}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(pathdoc.Name)}</th>
                </tr>
            </table>
            <table style=""margin-top: 1px;"">
                <tr>
                    <th width=""40px"" rowspan=""4"">판정<br/><br />및<br /><br />권고</th>
                    <th colspan=""2"">
                        판 정 구 분<br/>
                        <span class=""font-small"">※ 검사결과에 따라 판정구분이 다수일 경우 가장 중한 판정구분을 기입</span>
                    </th>
                    <th colspan=""3"">권 고 사 항<br/><span class=""font-small"">※ 판정구분에 따른 판정기준 기입 이외에 별도로 300자 이내로 기입</span></th>
                </tr>
                <tr>
                    <td colspan=""2"">
{CommonMaker.GetItemSpanHtml("1".Equals(stomachCancer.GsGastricStomachCancerResult), "1. 이상소견없음 또는 위염")}<br />
{CommonMaker.GetItemSpanHtml("2".Equals(stomachCancer.GsGastricStomachCancerResult), "2. 양성질환")}<br />
{CommonMaker.GetItemSpanHtml("3".Equals(stomachCancer.GsGastricStomachCancerResult), "3. 위암 의심")}<br />
{CommonMaker.GetItemSpanHtml("4".Equals(stomachCancer.GsGastricStomachCancerResult), "4. 위암")}<br />
{CommonMaker.GetItemSpanHtml("5".Equals(stomachCancer.GsGastricStomachCancerResult), $"5. 기타({stomachCancer.GsGastricStomachCancerResultEtc})")}<br />
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(stomachCancer.ExistingStomachCancer), "기존 위암 환자")}
                    </td>
                    <td colspan=""3"">{CommonMaker.GetTextSpanHtml(stomachCancer.GsGastricStomachCancerRecommendation, new List<string>() { "back-color-white" })}</td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""140px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(gsdoc.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(stomachCancer.StomachCancerGsResultDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(gsdoc.Name, new List<string>() { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(gsdoc.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }
    }
}
