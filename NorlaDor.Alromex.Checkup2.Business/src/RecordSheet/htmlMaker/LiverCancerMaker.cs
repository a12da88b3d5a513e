/*
 * Builds the HTML for a liver cancer screening result record sheet from a checkup. GetHtml checks
 * that the checkup includes a liver cancer exam and has a stored result. It deserializes that JSON
 * into a LiverCancer object and looks up the judging doctor and the examining doctor in
 * Library.Users. It then passes everything to Get2020Html, which fills one fixed HTML template.
 * Two reflection helpers read groups of LiverCancer properties by a shared name fragment: one
 * tests whether any of them holds a given code, and one joins their values as centimetre sizes.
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
using System.Reflection;
using System.Text;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// Stateless builder. Its only shared input is the user list read from Library.Users while
    /// rendering.
    /// </summary>
    public static class LiverCancerMaker
    {
        /// <summary>
        /// Returns an empty string for every case where there is nothing to print. Otherwise
        /// returns the full page markup. isPrintStamp is passed on to the seal span of the judging
        /// doctor. isRegiNumMasking picks the masked or the full registration number.
        /// </summary>
        public static string GetHtml(Model.Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            // A null checkup gives no page instead of an exception further down.
            if (checkup == null)
            {
                return string.Empty;
            }
            // The sheet is built only when either of the two liver cancer detail types is present.
            // A checkup without one of them renders nothing, even if matching result data exists.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverCancerCheckup2) && !checkup.CheckupDetails.Contains(CheckupDetailTypes.LiverCancerCheckup))
            {
                return string.Empty;
            }

            // Takes the first result whose category is either liver cancer type, in collection
            // order. If both types are stored, the earlier one wins. When no result matches, the
            // null-conditional makes json null, and the check below catches it.
            var json = checkup.CheckupResults.FirstOrDefault(c => c.CategoryDetailType.In(CheckupResultCategoryDetailTypes.LiverCancerCheckup2, CheckupResultCategoryDetailTypes.LiverCancerCheckup))?.Results;
            // Null, empty and whitespace-only result JSON all skip rendering, so the deserializer
            // is never handed an empty document.
            if (string.IsNullOrWhiteSpace(json))
            {
                return string.Empty;
            }

            // Result fields are matched by Json.NET's default property-name mapping. Fields
            // missing from the JSON keep their default values in LiverCancer.
            var liverCancer = JsonConvert.DeserializeObject<LiverCancer>(json);
            // SingleOrDefault throws if more than one user has the same id. When no user matches,
            // a new User takes its place, so the template can read LicenseId and Name without a
            // null check.
            var liverCancerCheckupDoctor = Library.Users.SingleOrDefault(u => u.UserId == liverCancer.LiverCancerCheckupDoctorUserID) ?? new User();
            var liverCancerExamDoctor = Library.Users.SingleOrDefault(u => u.UserId == liverCancer.LiverCancerExamDoctorUserID) ?? new User();
            // Only one template exists, so every checkup that passes the checks above renders
            // through the same layout.
            return Get2020Html(checkup, liverCancer, liverCancerCheckupDoctor, liverCancerExamDoctor, isPrintStamp, isRegiNumMasking);
        }

        /// <summary>
        /// Fills one fixed form with three tables: patient identity, exam items and results, then
        /// judgment and doctors. Nothing is looped. Every field is placed at a fixed spot, and
        /// selected options are shown by passing a boolean to CommonMaker's checkbox or item-span
        /// helpers. Codes that match no branch leave every option of that group unchecked.
        /// </summary>
        private static string Get2020Html(Model.Checkup checkup, LiverCancer liverCancer, User liverCancerCheckupDoctor, User liverCancerExamDoctor, bool isPrintStamp, bool isRegiNumMasking)
        {
            // Verbatim interpolated string, so doubled quotes emit literal quotes and each {…} is
            // evaluated while the string is built. The insurance checkboxes use complementary
            // conditions, so exactly one is checked. Location code "2" marks the in-clinic box and
            // "1" the on-site box, for both the ultrasound and the AFP exam. The AFP section
            // treats method "1" as qualitative and "2" or "3" as quantitative. An empty score or
            // standard is replaced by spaces so the parentheses keep their width. The judgment
            // code "4" and the gallbladder and other "Y" flags add their free text into the label.
            // A notification date of DateTime.MinValue prints blank.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            ■ 암검진 실시기준 [별지 제11호서식]
        </div>
        <div class=""title"">
            간암 검진 결과 기록지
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
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType != CheckupWorkplaceAreaTypes.MedicalAid, "건강보험가입자", new List<string>() { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(checkup.CheckupWorkplaceAreaType == CheckupWorkplaceAreaTypes.MedicalAid, "의료급여수급권자")}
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
                    <th colspan=""3"">검 사 항 목<br />(검사일/검사장소)</th>
                    <th colspan=""4"">검 사 결 과</th>
                </tr>
                <tr>
                    <th rowspan=""5"">간암</th>
                    <th width=""80px"" rowspan=""4"">
                        간초음파검사
                        <br /><br />
                        {CommonMaker.GetTextSpanHtml(string.Format("{0:yyyy년}", StringHelper.ToDate(liverCancer.LiverCancerCheckupDate, "99981231")))}<br />
                        {CommonMaker.GetTextSpanHtml(string.Format("{0:MM월dd일}", StringHelper.ToDate(liverCancer.LiverCancerCheckupDate, "99981231")))}<br /><br /><br />
                        <br />
                        {CommonMaker.GetCheckBoxHtml("2".Equals(liverCancer.LiveCancerCheckupLocation), "내원", new List<string>() { "mr-20" })}<br />
                        {CommonMaker.GetCheckBoxHtml("1".Equals(liverCancer.LiveCancerCheckupLocation), "출장", new List<string>() { "mr-20" })}    
                    </th>
                    <th width=""60px"" rowspan=""4"">
                        검사소견<br/>
                    </th>
                    <th width=""50px"">간실질</th>
                    <td colspan=""4"">
                        {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "1"), "정상", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "2"), "지방간", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "3"), "거친 에코", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "4"), "간경변", new List<string>() { "item-span", "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th>
                        간종괴
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "5"), "간낭종", new List<string>() { "item-span", "mr-20" })}<br />                        
                        {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "6"), "1cm 미만 종괴", new List<string>() { "item-span", "mr-20" })}
                        <span class=""font-small"">※ 위치만 기입</span>
                        <br />
                        <div class=""ml-10"">
                            ➀ 병변위치<br />
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation1), "I", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation2), "II", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation3), "III", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation4), "IV", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation5), "V", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation6), "VI", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation7), "VII", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocation8), "VIII", new List<string>() { "item-span", "mr-20" })}                            
                        </div>
                            {CommonMaker.GetCheckBoxHtml(GetIsOpinionUse(liverCancer, "LiverCancerOpinion", "7"), "1cm 이상 고형 종괴", new List<string>() { "item-span", "mr-20" })}                              
                        <br />
                        <span class=""font-small"">※ 각각의 크기와 위치를 모두 기입, 위치와 크기는 3개까지만 기입</span>
                        <br />
                        <div class=""ml-10"">
                            ➀ 병변위치<br />
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver1), "I", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver2), "II", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver3), "III", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver4), "IV", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver5), "V", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver6), "VI", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver7), "VII", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LesionLocationOver8), "VIII", new List<string>() { "item-span", "mr-20" })}              
                        </div>
                        <div class=""ml-10"">
                            ➁ 병변크기
                            {GetLiverCancerValueJoin(liverCancer, "LiverCancerDoubtLength")}
                        </div>
                    </td>
                </tr>
                <tr>
                    <th>기타</th>
                    <td colspan=""4"">
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.Cholangiectasis), "담관확장", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.HepaticCalcification), "간내담관 결석", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.Ascites), "복수", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.EnlargedSpleen), "비장종대", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.HepaticPortalVein), "간문맥 혹은 간정맥 혈전", new List<string>() { "item-span", "mr-20" })}<br />
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.GallBladderAbnormal), "Y".Equals(liverCancer.GallBladderAbnormal) ? "담낭이상(" + liverCancer.GallBladderAbnormalWrite + ")" : "담낭이상(직접기술)", new List<string>() { "item-span", "mr-20" })}<br />
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.LiverCancerEtc), "Y".Equals(liverCancer.LiverCancerEtc) ? "기타(" + liverCancer.LiverCancerEtcWrite + ")" : "기타(직접기술)", new List<string>() { "item-span", "mr-20" })}
                    </td>
                </tr>
                <tr>
                    <th>
                        검사의사
                    </th>
                    <th width=""80px"">
                        면허번호
                    </th>                        
                    <th>
                        {CommonMaker.GetTextSpanHtml(liverCancerExamDoctor.LicenseId)}
                    </th>
                    <th width=""80px"">
                        의사명
                    </th>                        
                    <th>
                        {CommonMaker.GetTextSpanHtml(liverCancerExamDoctor.Name)}
                    </th>
                </tr>
                <tr>
                    <th colspan=""3"">
                        혈청알파태아단백검사
                        <div>
                            {CommonMaker.GetTextSpanHtml(string.Format("{0:yyyy년}", StringHelper.ToDate(liverCancer.LiverCancerCheckupDate, "99981231")))}<br />
                            {CommonMaker.GetTextSpanHtml(string.Format("{0:MM월dd일}", StringHelper.ToDate(liverCancer.LiverCancerCheckupDate, "99981231")))}<br />
                        </div>
                        <div>
                            {CommonMaker.GetCheckBoxHtml("2".Equals(liverCancer.LiveCancerCheckupLocation), "내원", new List<string>() { "item-span", "mr-20" })}
                            {CommonMaker.GetCheckBoxHtml("1".Equals(liverCancer.LiveCancerCheckupLocation), "출장", new List<string>() { "item-span", "mr-20" })}
                        </div>
                    </th>
                    <td colspan=""4"">
                        {CommonMaker.GetCheckBoxHtml("1".Equals(liverCancer.AlphaFetoproteinMethod), "정성법", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetItemSpanHtml("1".Equals(liverCancer.AlphaFetoproteinMethod) && "1".Equals(liverCancer.AlphaFetoproteinQualitativeResult), "1. 음성")}
                        {CommonMaker.GetItemSpanHtml("1".Equals(liverCancer.AlphaFetoproteinMethod) && "2".Equals(liverCancer.AlphaFetoproteinQualitativeResult), "2. 양성")}<br />
    
                        {CommonMaker.GetCheckBoxHtml("2".Equals(liverCancer.AlphaFetoproteinMethod) || "3".Equals(liverCancer.AlphaFetoproteinMethod), "정량법", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetItemSpanHtml("2".Equals(liverCancer.AlphaFetoproteinMethod) || "3".Equals(liverCancer.AlphaFetoproteinMethod), $"1. 검사결과:({(liverCancer.AlphaFetoproteinScore == "" ? "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" : liverCancer.AlphaFetoproteinScore)})")}<br />
                        <span style=""margin-left:76px""></span>
                        {CommonMaker.GetItemSpanHtml("2".Equals(liverCancer.AlphaFetoproteinMethod) || "3".Equals(liverCancer.AlphaFetoproteinMethod), "2. 검사단위:")}
                        {CommonMaker.GetCheckBoxHtml(("2".Equals(liverCancer.AlphaFetoproteinMethod) || "3".Equals(liverCancer.AlphaFetoproteinMethod)) && "1".Equals(liverCancer.AlphaFetoproteinQuantitativeUnit), "ng/ml", new List<string>() { "item-span", "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml(("2".Equals(liverCancer.AlphaFetoproteinMethod) || "3".Equals(liverCancer.AlphaFetoproteinMethod)) && "2".Equals(liverCancer.AlphaFetoproteinQuantitativeUnit), "IU/ml", new List<string>() { "item-span", "mr-20" })}<br />
                        <span style=""margin-left:76px""></span>
                        {CommonMaker.GetItemSpanHtml($"2".Equals(liverCancer.AlphaFetoproteinMethod) || "3".Equals(liverCancer.AlphaFetoproteinMethod), $"3. 검사기관 기준치:({(liverCancer.AlphaFetoproteinStandard == "" ? "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" : liverCancer.AlphaFetoproteinStandard)})")}
                    </td>
                </tr>
            </table>
            <table style=""margin-top: 1px;"">
                <tr>
                    <th width=""40px"" rowspan=""4"">판정<br/><br />및<br /><br />권고</th>
                    <th colspan=""2"">
                        판 정 구 분<br />
                        <span class=""font-small"">
                            ※ 검사결과에 따라 판정구분이 다수일 경우 가장 중한 판정구분을 기입
                        </span><br/>
                        <span class=""font-small"">
                            ※ 각주를 참조하여 판정
                        </span>
                    </th>
                    <th colspan=""3"">권 고 사 항<br/><span class=""font-small"">※ 판정구분에 따른 판정기준 기입 이외에 별도로 300자 이내로 기입</span></th>
                </tr>
                <tr>
                    <td colspan=""2"">
                        {CommonMaker.GetItemSpanHtml("1".Equals(liverCancer.LiverCancerEntireResult), "1. 간암 의심소견 없음")}<br />
                        {CommonMaker.GetItemSpanHtml("2".Equals(liverCancer.LiverCancerEntireResult), "2. 추적검사 요망(3개월 이내)")}<br />
                        {CommonMaker.GetItemSpanHtml("3".Equals(liverCancer.LiverCancerEntireResult), "3. 간암 의심(정밀 검사 요망)")}<br />
                        {CommonMaker.GetItemSpanHtml("4".Equals(liverCancer.LiverCancerEntireResult), "4".Equals(liverCancer.LiverCancerEntireResult) ? "4. 기타(" + liverCancer.LiverCancerEntireResultEtc + ")" : "4. 기타")}<br /><br />
                        {CommonMaker.GetCheckBoxHtml("Y".Equals(liverCancer.AlreadyLiverCancerPatient), "기존 간암환자", new List<string>() { "item-span", "mr-20" })}
                        <br />
                        <br />
                        <div class=""font-small"">
                            ※ 2. AFP 수치는 정상범위이나 1cm
                            미만의 새로운 고형종괴가 발견된
                            경우 또는 AFP 수치가 정상범위를
                            초과하지만 초음파상 간암
                            의심소견은 없는 경우
                            <br/>
                            3. AFP 수치가 정상범위를 초과하고
                            1cm 미만의 고형종괴가 있는 경우,
                            AFP 1cm 수치와 관련없이 이상
                            고형종괴 간문맥 , 혹은 간정맥 혈전,
                            담관확장 중 하나라도 있는 경우
                            <br/>
                            4. 상기에 해당되지 않고 발견된
                            기타 병변은 직접 기술함
                        </div>
                    </td>
                    <td colspan=""3"" style=""text-align:start; vertical-align: text-top"">
                    {CommonMaker.GetTextSpanHtml(liverCancer.LiverCancerAdvice, new List<string>() { "back-color-white" })}
                    </td>
                </tr>
                <tr>
                    <th width=""70px"">결과통보일</th>
                    <th width=""120px"">{CommonMaker.GetTextSpanHtml(checkup.ResultNotificationDate == DateTime.MinValue ? "" : checkup.ResultNotificationDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th width=""80px"" rowspan=""2"">판정의사</th>
                    <th width=""100px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(liverCancerCheckupDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>판 정 일</th>
                    <th>{CommonMaker.GetTextSpanHtml(GlobalUtil.GetYearMonthDate(liverCancer.LiverCancerJudgmentDate))}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(liverCancerCheckupDoctor.Name, new List<string>() { "mr-20" })}{CommonMaker.GetUserSealSpanHtml(liverCancerCheckupDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
    </div>
";
        }

        /// <summary>
        /// Tests whether any LiverCancer property whose name contains key currently holds value.
        /// Used for the liver parenchyma and mass options, where a code may sit in any of several
        /// similarly named properties.
        /// </summary>
        private static bool GetIsOpinionUse(LiverCancer liverCancer, string key, string value)
        {
            // The name check uses string.Contains, which is case-sensitive and ordinal, so every
            // property name containing the fragment takes part. A null property value gives a null
            // string and never matches. For example, with key "LiverCancerOpinion" and value "5",
            // any such property holding "5" returns true, even if others hold "1". Reflection runs
            // on every call, and the template calls this helper once per checkbox.
            return typeof(LiverCancer).GetProperties().ToList().FindAll(x => x.Name.Contains(key)).FindAll(x => x.GetValue(liverCancer)?.ToString() == value).Count > 0;
        }

        /// <summary>
        /// Builds the lesion size text shown after the size label. It collects the values of every
        /// property whose name contains key, skipping nulls and blank strings. The values are
        /// comma-joined, each with a "cm" suffix, and wrapped in parentheses.
        /// </summary>
        private static string GetLiverCancerValueJoin(LiverCancer liverCancer, string key)
        {
            // The Trim is only used to filter out blanks. The values that are kept are added
            // untrimmed, so " 2" would print as " 2cm". The output order is the order
            // GetProperties returns, which .NET does not guarantee to be declaration order.
            List<object> liverCancerValues = typeof(LiverCancer).GetProperties().ToList().FindAll(x => x.Name.Contains(key)).FindAll(x => x.GetValue(liverCancer) != null && x.GetValue(liverCancer).ToString().Trim() != "").Select(x => x.GetValue(liverCancer)).ToList();
            StringBuilder stringBuilder = new StringBuilder();
            foreach (object value in liverCancerValues)
            {
                // Adds a separator only before the second and later values, so there is no leading
                // or trailing comma.
                if (stringBuilder.Length != 0)
                {
                    stringBuilder.Append(",");
                }
                // Each value is printed with its own ToString plus "cm". No number parsing or
                // rounding takes place.
                stringBuilder.Append($"{value}cm");
            }
            // Parentheses are always added, so no size values give "()". Values "1.5", null and
            // "2" give "(1.5cm,2cm)".
            return $"({ stringBuilder.ToString()})";
        }
    }
}
