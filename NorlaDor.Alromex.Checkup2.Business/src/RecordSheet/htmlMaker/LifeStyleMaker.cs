/*
 * Turns a stored lifestyle-assessment result into one printable HTML form page for a checkup.
 * GetHtml is the only public entry point. It returns an empty string unless the checkup has the
 * lifestyle checklist examination and a non-blank lifestyle result. Otherwise it deserializes that
 * JSON into GeneralSecond and passes it to one of two private templates, chosen by CheckupYear.
 * Each template looks up the interviewing and judging doctors in Library.Users and fills a fixed
 * table through CommonMaker helpers. Coded answers tick boxes by string equality with codes such
 * as "1", and yes/no answers by equality with YesOrNo.Yes. The class holds no fields, so no state
 * carries over between calls.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker
{
    /// <summary>
    /// Renders the lifestyle-assessment result sheet as HTML, choosing the form wording by checkup
    /// year.
    /// </summary>
    public static class LifeStyleMaker
    {
        /// <summary>
        /// Builds the lifestyle-assessment result sheet as an HTML fragment, or returns an empty
        /// string when there is nothing to print. isPrintStamp is passed through to the doctors'
        /// seal spans. isRegiNumMasking selects the masked registration number instead of the full
        /// one.
        /// </summary>
        public static string GetHtml(Checkup checkup, bool isPrintStamp, bool isRegiNumMasking)
        {
            // A null checkup yields an empty string rather than an exception, so callers can
            // concatenate the result unconditionally.
            if (checkup == null)
            {
                // This guard has to stay ahead of the two checks below, because both read
                // collections through checkup (CheckupDetails, then CheckupResults). Moving either
                // check above it would reach a member of a null reference before the empty-string
                // path is taken.
                return string.Empty;
            }

            // A checkup that does not include the lifestyle checklist examination produces no
            // page, even if lifestyle results are stored.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.LifeStyleChecklistExamination))
            {
                // The examination check runs before any result is read or parsed. For example,
                // take a checkup that stores a lifestyle result but lacks
                // LifeStyleChecklistExamination. It returns here and never reaches JsonConvert, so
                // its stored JSON is not parsed at all, even if that JSON is malformed.
                return string.Empty;
            }

            // Only the first lifestyle result is used, and any others are ignored. The
            // null-conditional yields null when none exists, and the whitespace check below then
            // catches that case.
            string results = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.LifeStyle.Equals(c.CategoryDetailType))?.Results;

            // A missing, empty or whitespace-only result also produces no page, which avoids
            // deserializing nothing.
            if (string.IsNullOrWhiteSpace(results))
            {
                // All three early exits return the same empty string, so a caller cannot tell a
                // null checkup, a missing examination and a blank result apart from the return
                // value alone. Past this point, only the JSON parse and the year choice remain
                // before a template builds the page.
                return string.Empty;
            }

            // The stored result is JSON for GeneralSecond. A malformed string makes the
            // deserializer throw, and that exception is not caught here.
            GeneralSecond generalSecond = JsonConvert.DeserializeObject<GeneralSecond>(results);

            // Results dated before 2025 use the older form wording, and 2025 or later use the
            // newer one. The two templates differ only in the smoking section heading and the
            // drinking evaluation labels. Any other change to the layout has to be made in both
            // methods.
            if (checkup.CheckupYear < 2025)
            {
                // The year check uses CheckupYear, not the checkup date or the interview date.
                return Get2020Html(checkup, generalSecond, isPrintStamp, isRegiNumMasking);
            }

            // 2025 and every later year fall through to the newer template.
            return Get2025Html(checkup, generalSecond, isPrintStamp, isRegiNumMasking);
        }

        /// <summary>
        /// Newer-wording template, used for checkup years 2025 and later.
        /// </summary>
        private static string Get2025Html(Checkup checkup, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {
            // SingleOrDefault throws if more than one user shares this ID. When no user matches,
            // an empty User stands in, so the license and name cells print blank and nothing below
            // dereferences null.
            NorlaDor.Alromex.Checkup2.Business.Model.User doctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecond.DoctorUserID) ?? new NorlaDor.Alromex.Checkup2.Business.Model.User();
            // The judging doctor is looked up separately from the interviewing doctor and may be
            // the same user. The footer note asks for both to be written when they differ.
            NorlaDor.Alromex.Checkup2.Business.Model.User mainDoctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecond.MainDoctorUserID) ?? new NorlaDor.Alromex.Checkup2.Business.Model.User();

            // An exercise evaluation code can tick two boxes, one for activity level and one for
            // strength training. For example, "6" ticks both 신체활동부족 and 근력운동부족, "9" ticks 기본 신체활동
            // and 근력운동적절, and codes "1" to "5" tick a single box. Keep the five In(...) lists
            // consistent with each other when adding codes.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            [별지 제13호의3서식]
        </div>
        <div class=""title"">
            생활습관평가 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""220px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                </tr>
                <tr>
                    <th>건강검진일</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th>건강검진장소</th>
                    <th>
                        {CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.CheckupLocationType), "내원", new List<string> { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.CheckupLocationType), "출장")}
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th class=""font-bold"">생활습관평가 결과</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"">구분(총점)</th>
                    <th width=""80px"">항 목</th>
                    <th>평가 및 처방</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""3"">
                        담배사용<br />
                        {CommonMaker.GetTextSpanHtml(generalSecond.SmokingScore)}점
                    </th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.SmokingEvaluation), "비흡연자", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.SmokingEvaluation), "과거 흡연자", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.SmokingEvaluation), "현재 흡연자", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.SmokingEvaluation), "전자담배 단독 흡연자")}
                    </td>
                </tr>
                <tr>
                    <th>니코틴의존도</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.SmokingNicotine), "낮음(0-3점)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.SmokingNicotine), "중간 정도(4-6점)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.SmokingNicotine), "높음(7-10점)")}
                    </td>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.SmokingTreat), "상담 및 교육", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.SmokingTreat), "니코틴 대체 요법, 부프로피온, 바레니클린")}<br/>
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.SmokingTreat), "연계(금연 단체, 금연 클리닉 등 국가금연지원서비스)")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""2"">
                        음주<br />
                        {CommonMaker.GetTextSpanHtml(generalSecond.DrinkingScore)}점
                    </th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.DrinkingEvaluation), "저위험 음주", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.DrinkingEvaluation), "고위험 음주", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.DrinkingEvaluation), "알코올 사용장애 의심")}
                    </td>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.DrinkingTreat), "상담 및 교육", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.DrinkingTreat), "약물 치료", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.DrinkingTreat), "연계(금주 단체, 금주 클리닉)")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""4"">운동</th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td colspan=""2"">
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] { "1", "6", "7" }), "신체활동부족", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] { "2", "8", "9" }), "기본 신체활동", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] { "3", "10", "11" }), "건강증진 신체활동", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] { "4", "6", "8", "10" }), "근력운동부족", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] { "5", "7", "9", "11" }), "근력운동적절")}
                    </td>
                </tr>
                <tr>
                    <th rowspan=""3"">처&nbsp;방</th>
                    <th width=""50px"">종&nbsp;류</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ExerciseTreatKind), "빠르게 걷기", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ExerciseTreatKind), "수영", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ExerciseTreatKind), "등산", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.ExerciseTreatKind), "에어로빅", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("5".Equals(generalSecond.ExerciseTreatKind), "스트레칭", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("6".Equals(generalSecond.ExerciseTreatKind), "근력 운동", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("7".Equals(generalSecond.ExerciseTreatKind), "기타(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;)", new List<string>{ "mr-20" })}
{CommonMaker.GetCheckBoxHtml("8".Equals(generalSecond.ExerciseTreatKind), "연계")}
                    </td>
                </tr>
                <tr>
                    <th>시&nbsp;간</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ExerciseTreatTime), "10분", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ExerciseTreatTime), "15~30분", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ExerciseTreatTime), "30분 이상", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.ExerciseTreatTime), "기타")}
                    </td>
                </tr>
                <tr>
                    <th>빈&nbsp;도</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ExerciseTreatFrequency), "주 1-2회", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ExerciseTreatFrequency), "주 3-4회", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ExerciseTreatFrequency), "주 5회 이상")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""2"">
                        영양<br />
                        {CommonMaker.GetTextSpanHtml(generalSecond.NutritionScore)}점
                    </th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.NutritionEvaluation), "양호", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.NutritionEvaluation), "보통", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.NutritionEvaluation), "불량")}
                    </td>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionDairy) || YesOrNo.Yes.Equals(generalSecond.NutritionProtein) || YesOrNo.Yes.Equals(generalSecond.NutritionVegetable), "더 드십시오.")}
({CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionDairy), "유제품", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionProtein), "단백질류", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionVegetable), "야채와 과일")})
                                </td>
                            </tr>
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionFat) || YesOrNo.Yes.Equals(generalSecond.NutritionSugar) || YesOrNo.Yes.Equals(generalSecond.NutritionSalt), "줄이십시오.")}
({CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionFat), "지방", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionSugar), "단순당", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionSalt), "염분(소금)")})
                                </td>
                            </tr>
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionBreakfast) || YesOrNo.Yes.Equals(generalSecond.NutritionEvenly), "올바른 식사습관")}
({CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionBreakfast), "아침 식사 거르지 않기", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionEvenly), "골고루 먹기")})
                                </td>
                            </tr>
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionTreat), "연계(영양 교실)")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""3"">비만</th>
                    <th width=""80px"" rowspan=""2"">평&nbsp;가</th>
                    <th width=""400px"">체질량 지수</th>
                    <th>허리둘레</th>
                </tr>
                <tr>
                    <th>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ObesityEvaluation), "정상체중", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ObesityEvaluation), "과체중", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ObesityEvaluation), "비만")}
                    </th>
                    <th>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ObesityTreatAbdominalObesity), "복부비만")}
                    </th>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td colspan=""2"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat1), "식사량을 줄이십시오.", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat2), "간식과 야식을 줄이십시오.", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat3), "음주량과 횟수를 줄이십시오.", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat4), "외식이나 패스트푸드를 줄이십시오.", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat5), "운동 처방을 참고하십시오.", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat6), "연계(비만 클리닉)", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat7), "기타(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;)")}

                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""200px"">문진일</th>
                    <th width=""150px"" rowspan=""2"">검진(문진)의사</th>
                    <th width=""150px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(doctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalSecond.CheckupDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(doctor.Name, new List<string>{ "mr-20"}) + CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp)}</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(mainDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalSecond.JudgementDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(mainDoctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(mainDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }

        /// <summary>
        /// Older-wording template, used for every checkup year before 2025.
        /// </summary>
        private static string Get2020Html(Checkup checkup, GeneralSecond generalSecond, bool isPrintStamp, bool isRegiNumMasking)
        {
            // The doctor lookups behave the same as in the 2025 template: SingleOrDefault throws
            // on duplicate IDs, and an empty User fills in when no user matches.
            NorlaDor.Alromex.Checkup2.Business.Model.User doctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecond.DoctorUserID) ?? new NorlaDor.Alromex.Checkup2.Business.Model.User();
            // When no judging doctor matches, an empty User fills in, so those cells print blank.
            NorlaDor.Alromex.Checkup2.Business.Model.User mainDoctor = Library.Users.SingleOrDefault(u => u.UserId == generalSecond.MainDoctorUserID) ?? new NorlaDor.Alromex.Checkup2.Business.Model.User();

            // This layout mirrors the 2025 template except for the 흡연 heading and the 적정음주 / 위험 음주
            // drinking labels. The code-to-box mappings are identical.
            return $@"
<div class=""page"" style=""font-size: 12px"">
        <div class=""page-head"">
            [별지 제13호의3서식]
        </div>
        <div class=""title"">
            생활습관평가 결과기록지
        </div>
        <div>
            <table>
                <tr>
                    <th width=""100px"">성&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;명</th>
                    <th width=""220px"">{CommonMaker.GetTextSpanHtml(checkup.Patient.Name)}</th>
                    <th width=""100px"">주민등록번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(isRegiNumMasking ? checkup.Patient.MaskedRegistrationNumber : checkup.Patient.ResidentRegistrationNumber)}</th>
                </tr>
                <tr>
                    <th>건강검진일</th>
                    <th>{CommonMaker.GetTextSpanHtml(checkup.CheckupDate.ToString("yyyy년 MM월 dd일"))}</th>
                    <th>건강검진장소</th>
                    <th>
                        {CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.CheckupLocationType), "내원", new List<string> { "mr-20" })}
                        {CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.CheckupLocationType), "출장")}
                    </th>
                </tr>
            </table>
            <table style=""margin-top: 5px;"">
                <tr>
                    <th class=""font-bold"">생활습관평가 결과</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"">구분(총점)</th>
                    <th width=""80px"">항 목</th>
                    <th>평가 및 처방</th>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""3"">
                        흡연<br />
                        {CommonMaker.GetTextSpanHtml(generalSecond.SmokingScore)}점
                    </th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.SmokingEvaluation), "비흡연자", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.SmokingEvaluation), "과거 흡연자", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.SmokingEvaluation), "현재 흡연자", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.SmokingEvaluation), "전자담배 단독 흡연자")}
                    </td>
                </tr>
                <tr>
                    <th>니코틴의존도</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.SmokingNicotine), "낮음(0-3점)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.SmokingNicotine), "중간 정도(4-6점)", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.SmokingNicotine), "높음(7-10점)")}
                    </td>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.SmokingTreat), "상담 및 교육", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.SmokingTreat), "니코틴 대체 요법, 부프로피온, 바레니클린")}<br/>
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.SmokingTreat), "연계(금연 단체, 금연 클리닉 등 국가금연지원서비스)")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""2"">
                        음주<br />
                        {CommonMaker.GetTextSpanHtml(generalSecond.DrinkingScore)}점
                    </th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.DrinkingEvaluation), "적정음주", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.DrinkingEvaluation), "위험 음주", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.DrinkingEvaluation), "알코올 사용장애 의심")}
                    </td>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.DrinkingTreat), "상담 및 교육", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.DrinkingTreat), "약물 치료", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.DrinkingTreat), "연계(금주 단체, 금주 클리닉)")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""4"">운동</th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td colspan=""2"">
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] {"1", "6", "7" }), "신체활동부족", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] {"2", "8", "9" }), "기본 신체활동", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] {"3", "10", "11" }), "건강증진 신체활동", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] {"4", "6", "8", "10" }), "근력운동부족", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(generalSecond.ExerciseEvaluation.In(new object[] {"5", "7", "9", "11" }), "근력운동적절")}
                    </td>
                </tr>
                <tr>
                    <th rowspan=""3"">처&nbsp;방</th>
                    <th width=""50px"">종&nbsp;류</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ExerciseTreatKind), "빠르게 걷기", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ExerciseTreatKind), "수영", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ExerciseTreatKind), "등산", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.ExerciseTreatKind), "에어로빅", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("5".Equals(generalSecond.ExerciseTreatKind), "스트레칭", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("6".Equals(generalSecond.ExerciseTreatKind), "근력 운동", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("7".Equals(generalSecond.ExerciseTreatKind), "기타(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;)", new List<string>{ "mr-20" })}
{CommonMaker.GetCheckBoxHtml("8".Equals(generalSecond.ExerciseTreatKind), "연계")}
                    </td>
                </tr>
                <tr>
                    <th>시&nbsp;간</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ExerciseTreatTime), "10분", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ExerciseTreatTime), "15~30분", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ExerciseTreatTime), "30분 이상", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("4".Equals(generalSecond.ExerciseTreatTime), "기타")}
                    </td>
                </tr>
                <tr>
                    <th>빈&nbsp;도</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ExerciseTreatFrequency), "주 1-2회", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ExerciseTreatFrequency), "주 3-4회", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ExerciseTreatFrequency), "주 5회 이상")}
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""2"">
                        영양<br />
                        {CommonMaker.GetTextSpanHtml(generalSecond.NutritionScore)}점
                    </th>
                    <th width=""80px"">평&nbsp;가</th>
                    <td>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.NutritionEvaluation), "양호", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.NutritionEvaluation), "보통", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.NutritionEvaluation), "불량")}
                    </td>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td>
                        <table class=""no-border-table"">
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionDairy) || YesOrNo.Yes.Equals(generalSecond.NutritionProtein) || YesOrNo.Yes.Equals(generalSecond.NutritionVegetable), "더 드십시오.")}
({CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionDairy), "유제품", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionProtein), "단백질류", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionVegetable), "야채와 과일")})
                                </td>
                            </tr>
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionFat) || YesOrNo.Yes.Equals(generalSecond.NutritionSugar) || YesOrNo.Yes.Equals(generalSecond.NutritionSalt), "줄이십시오.")}
({CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionFat), "지방", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionSugar), "단순당", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionSalt), "염분(소금)")})
                                </td>
                            </tr>
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionBreakfast) || YesOrNo.Yes.Equals(generalSecond.NutritionEvenly), "올바른 식사습관")}
({CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionBreakfast), "아침 식사 거르지 않기", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionEvenly), "골고루 먹기")})
                                </td>
                            </tr>
                            <tr>
                                <td>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.NutritionTreat), "연계(영양 교실)")}
                                </td>
                            </tr>
                        </table>
                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""80px"" rowspan=""3"">비만</th>
                    <th width=""80px"" rowspan=""2"">평&nbsp;가</th>
                    <th width=""400px"">체질량 지수</th>
                    <th>허리둘레</th>
                </tr>
                <tr>
                    <th>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ObesityEvaluation), "정상체중", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("2".Equals(generalSecond.ObesityEvaluation), "과체중", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml("3".Equals(generalSecond.ObesityEvaluation), "비만")}
                    </th>
                    <th>
{CommonMaker.GetCheckBoxHtml("1".Equals(generalSecond.ObesityTreatAbdominalObesity), "복부비만")}
                    </th>
                </tr>
                <tr>
                    <th>처&nbsp;방</th>
                    <td colspan=""2"">
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat1), "식사량을 줄이십시오.", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat2), "간식과 야식을 줄이십시오.", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat3), "음주량과 횟수를 줄이십시오.", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat4), "외식이나 패스트푸드를 줄이십시오.", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat5), "운동 처방을 참고하십시오.", new List<string> { "mr-20" })}
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat6), "연계(비만 클리닉)", new List<string> { "mr-20" })}<br/>
{CommonMaker.GetCheckBoxHtml(YesOrNo.Yes.Equals(generalSecond.ObesityTreat7), "기타(&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;)")}

                    </td>
                </tr>
            </table>
            <table>
                <tr>
                    <th width=""200px"">문진일</th>
                    <th width=""150px"" rowspan=""2"">검진(문진)의사</th>
                    <th width=""150px"">면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(doctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalSecond.CheckupDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(doctor.Name, new List<string>{ "mr-20"}) + CommonMaker.GetUserSealSpanHtml(doctor.UserId, isPrintStamp)}</th>
                </tr>
                <tr>
                    <th>판정일</th>
                    <th rowspan=""2"">검진(판정)의사</th>
                    <th>면허번호</th>
                    <th>{CommonMaker.GetTextSpanHtml(mainDoctor.LicenseId)}</th>
                </tr>
                <tr>
                    <th>{CommonMaker.GetTextSpanHtml(generalSecond.JudgementDate.GetYearMonthDate())}</th>
                    <th>의사명</th>
                    <th>{CommonMaker.GetTextSpanHtml(mainDoctor.Name, new List<string> { "mr-20" }) + CommonMaker.GetUserSealSpanHtml(mainDoctor.UserId, isPrintStamp)}</th>
                </tr>
            </table>
        </div>
        <div class=""page-footer"">&nbsp;&nbsp;※ 문진의사와 판정의사가 다를 경우 각각 기재함</div>
    </div>
";
        }
    }
}
