/*
 * Builds the printed stomach cancer screening result (endoscopy findings, biopsy result, judgment,
 * recommendation, dates and doctor) from the checkup's stored StomachCancer JSON. GetBizModel
 * applies the same null-returning gates as the other print factories, deserializes the result once
 * and hands it to three private builders, each turning coded answers into HTML or text. Codes are
 * translated through the dictionaries. Flag arrays go to PrintHtmlUtil.YesValuesToStringWithComma
 * together with the label arrays, which must keep the same order and length as the flags passed
 * with them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using static NorlaDor.Alromex.Checkup2.Common.Helper.StringHelper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// 위암조합검사
    /// </summary>
    public static class StomachCancerFactory
    {
        /// <summary>
        /// Labels for the eight other-finding flags, in the order GetStomachCancerOpinionHtml
        /// passes them; the last, 직접기입, is a placeholder later replaced by the free-text recording.
        /// </summary>
        private static readonly string[] NameOfOpinionEtc = new string[]
        {
            "식도/위 정맥류", "식도염", "식도 점막하종양", "식도암", "십이지장궤양", "십이지장악성종양", "십이지장점막하종양", "직접기입",
        };

        /// <summary>
        /// Fourteen labels for the cancer-type flags of biopsy code "7", in the same order as those
        /// flags; the final 직접기입 entry is swapped for free text.
        /// </summary>
        private static readonly string[] NameOfCancerousGrowth = new string[]
        {
            "관상샘암종(고분화)", "관상샘암종(중분화)", "관상샘암종(저분화)", "유두상샘암종", "반지세포암종", "위림프종(저도)", "위림프종(고도)", "점액(샘)암종", "샘편평상피암종", "편평상피암종", "소세포암종", "미분화암종", "신경내분비종양", "직접기입"
        };

        /// <summary>
        /// Eight labels for the other-finding flags of biopsy code "8", in the same order as those
        /// flags, ending with the 직접기입 placeholder.
        /// </summary>
        private static readonly string[] NameOfBiospyEtc = new string[]
        {
            "위의 비상피성종양", "식도염", "식도 암종", "식도 점막하종양", "십이지장궤양", "십이지장 암종", "십이지장점막하종양", "직접기입"
        };
        /// <summary>
        /// Eight lesion locations reused for each of the three endoscopy opinion slots; their
        /// positions must match the eight Gs location flags of every slot.
        /// </summary>
        private static readonly string[] NameOfLesionLocation = new string[]
        {
            "위저부", "위체부", "위전정부", "위분문부", "소만", "대만", "전벽", "후벽"
        };

        /// <summary>
        /// Maps endoscopy opinion codes to labels; the gastritis and polyp codes are split into
        /// two-digit subcodes such as "21"–"23" and "71"–"72". A code not in the table leaves its
        /// label null, and that opinion line is dropped.
        /// </summary>
        private static readonly Dictionary<string, string> StomachGsOpinion2020 = new Dictionary<string, string>()
        {
            { "1", "이상소견없음" },
            { "21", "위염" },
            { "22", "위축성위염" },
            { "23", "장상피화생" },
            { "3", "위암의심" },
            { "4", "조기위암" },
            { "5", "진행위암" },
            { "6", "양성위궤양" },
            { "71", "위폴립(용종)" },
            { "72", "위선종" },
            { "8", "위 점막하종양" },
            { "9", "기타" },
        };

        /// <summary>
        /// Judgment codes; the label for "5" is never printed, because GetStomachCancerJudgment
        /// returns the free-text entry for that code instead.
        /// </summary>
        private static readonly Dictionary<string, string> StomachCancerResult = new Dictionary<string, string>()
        {
            { "1", "이상소견없음 또는 위염" },
            { "2", "양성질환" },
            { "3", "위암 의심" },
            { "4", "위암" },
            { "5", "기타" },
        };

        /// <summary>
        /// Biopsy result codes; the labels for "7" and "8" are replaced by detailed lists in
        /// GetStomachCancerBiospyHtml.
        /// </summary>
        private static readonly Dictionary<string, string> StomachCancerBiospyResult2020 = new Dictionary<string, string>()
        {
{ "1", "이상소견없음" },
{ "21", "위염" },
{ "22", "위축성위염" },
{ "23", "장상피화생" },
{ "3", "염증성 또는 증식성 병변" },
{ "4", "저도샘종 또는 이형성" },
{ "5", "고도샘종 또는 이형성" },
{ "6", "암의심" },
{ "7", "암" },
{ "8", "기타" },
        };

        /// <summary>
        /// Concatenates up to three opinion blocks and an other-findings block. Each block is the
        /// bold label, followed on a new line by the selected locations in parentheses.
        /// </summary>
        private static string GetStomachCancerOpinionHtml(Model.CheckupResults.StomachCancer stomachCancer)
        {
            var result = string.Empty;

            StomachGsOpinion2020.TryGetValue(stomachCancer.GastroscopeOpinion1, out string eisagresult);
            var checkedItems = PrintHtmlUtil.YesValuesToStringWithComma(new []
            {
                stomachCancer.GsGastricFundus1,
                stomachCancer.GsGastricBody1,
                stomachCancer.GsGastricAntral1,
                stomachCancer.GsGastricCardia1,
                stomachCancer.GsLesserCurvature1,
                stomachCancer.GsGreaterCurvature1,
                stomachCancer.GsGastricAnteriorWall1,
                stomachCancer.GsGastricPosteriorWall1
            }, NameOfLesionLocation);

            // Slot 1 is printed whenever its code is known, even when it is "1" (이상소견없음), and its
            // locations are printed even if the code is unknown.
            if (!string.IsNullOrWhiteSpace(eisagresult))
            {
                result +="소견: <span class=\\\"font-bold\\\">" + eisagresult + "</span>";
            }
            if (!string.IsNullOrWhiteSpace(checkedItems))
            {
                result += "<br />(" + checkedItems + ")";
            }

            StomachGsOpinion2020.TryGetValue(stomachCancer.GastroscopeOpinion2, out string eisagresult2);
            var checkedItems2 = PrintHtmlUtil.YesValuesToStringWithComma(new []
            {
                stomachCancer.GsGastricFundus2,
                stomachCancer.GsGastricBody2,
                stomachCancer.GsGastricAntral2,
                stomachCancer.GsGastricCardia2,
                stomachCancer.GsLesserCurvature2,
                stomachCancer.GsGreaterCurvature2,
                stomachCancer.GsGastricAnteriorWall2,
                stomachCancer.GsGastricPosteriorWall2
            }, NameOfLesionLocation);

            // Slots 2 and 3 are skipped when coded "1", so a no-abnormality answer in an extra
            // slot is not repeated; otherwise each block is set off from the previous one by a
            // transparent hr. E.g. slot 1 "22" with fundus and body checked and slot 2 "1" gives
            // only the 위축성위염 block listing 위저부 and 위체부.
            if (!"1".Equals(stomachCancer.GastroscopeOpinion2))
            {
                if (!string.IsNullOrWhiteSpace(eisagresult2))
                {
                    result += "<hr class=\\\"hr-transparent\\\" />소견: <span class=\\\"font-bold\\\">" + eisagresult2 + "</span>";
                }
                if (!string.IsNullOrWhiteSpace(checkedItems2))
                {
                    result += "<br />(" + checkedItems2 + ")";
                }
            }

            StomachGsOpinion2020.TryGetValue(stomachCancer.GastroscopeOpinion3, out string eisagresult3);
            var checkedItems3 = PrintHtmlUtil.YesValuesToStringWithComma(new []
            {
                stomachCancer.GsGastricFundus3,
                stomachCancer.GsGastricBody3,
                stomachCancer.GsGastricAntral3,
                stomachCancer.GsGastricCardia3,
                stomachCancer.GsLesserCurvature3,
                stomachCancer.GsGreaterCurvature3,
                stomachCancer.GsGastricAnteriorWall3,
                stomachCancer.GsGastricPosteriorWall3
            }, NameOfLesionLocation);

            // Same rule as slot 2, applied to the third opinion slot.
            if (!"1".Equals(stomachCancer.GastroscopeOpinion3))
            {
                if (!string.IsNullOrWhiteSpace(eisagresult3))
                {
                    result += "<hr class=\\\"hr-transparent\\\" />소견: <span class=\\\"font-bold\\\">" + eisagresult3 + "</span>";
                }
                if (!string.IsNullOrWhiteSpace(checkedItems3))
                {
                    result += "<br />(" + checkedItems3 + ")";
                }
            }


            // 기타소견(이곳만 확인방식이 다릅니다.)
            var opinionEtc = PrintHtmlUtil.YesValuesToStringWithComma(
                new []
                {
                    stomachCancer.GsGastricVarix,
                    stomachCancer.GsEsophagitis,
                    stomachCancer.GsEsophagealSubmucosalTumor,
                    stomachCancer.GsEsophagealCancer,
                    stomachCancer.GsDuodenalUlcer,
                    stomachCancer.GsMalignantDuodenalTumor,
                    stomachCancer.GsDuodenalSubmucosalTumor,
                    stomachCancer.GastroscopeOpinionEtc,
                },
                NameOfOpinionEtc);

            if (!string.IsNullOrWhiteSpace(opinionEtc))
            {
                // The placeholder label is replaced by the typed text; if that text is null,
                // string.Replace simply removes the placeholder.
                opinionEtc = opinionEtc.Replace("직접기입", stomachCancer.GastroscopeEtcRecording);
                result += "<hr class=\\\"hr-transparent\\\" />기타소견: <span class=\\\"font-bold\\\">" + opinionEtc + "</span>";
            }

            // When no block contributed anything, Literals.NoOpinion is printed instead of an
            // empty cell.
            return string.IsNullOrWhiteSpace(result) ? Literals.NoOpinion : result;
        }

        /// <summary>
        /// Renders the biopsy section only when StomachBiospyNeed is exactly "Y"; any other value
        /// prints Literals.NoOpinion.
        /// </summary>
        private static string GetStomachCancerBiospyHtml(Model.CheckupResults.StomachCancer stomachCancer)
        {
            if (!"Y".Equals(stomachCancer.StomachBiospyNeed))
            {
                return Literals.NoOpinion;
            }

            // The dictionary label is the default result; an unknown code leaves it null and ends
            // in NoOpinion.
            StomachCancerBiospyResult2020.TryGetValue(stomachCancer.StomachBiospyResult, out string result);

            switch (stomachCancer.StomachBiospyResult)
            {
                // For code "7" the generic 암 label is discarded and replaced by the list of
                // checked cancer types, with 직접기입 swapped for the typed cancer name.
                case "7":
                    result = PrintHtmlUtil.YesValuesToStringWithComma(new []
                    {
                        stomachCancer.TubularAdenocarcinomaWell,
                        stomachCancer.TubularAdenocarcinomaModerately,
                        stomachCancer.TubularAdenocarcinomaPoorly,
                        stomachCancer.PapillayAdenocarcinoma,
                        stomachCancer.SignetRingCellCarcinoma,
                        stomachCancer.LowGradeGastricLymphoma,
                        stomachCancer.HighGradeGastricLymphoma,
                        stomachCancer.MucinousCarcinoma,
                        stomachCancer.AdenosquamousCarcinoma,
                        stomachCancer.SquamousCarcinoma,
                        stomachCancer.SmallCellCarcinoma,
                        stomachCancer.UndifferentiatedCarcinoma,
                        stomachCancer.NeuroendocrineTumor,
                        stomachCancer.StomachBiospyCancer
                    }, NameOfCancerousGrowth);
                    result = result.Replace("직접기입", stomachCancer.StomachBiospyCancerRecording);
                    break;

                // Code "8" likewise replaces 기타 with the checked other findings and their free
                // text.
                case "8":
                    result = PrintHtmlUtil.YesValuesToStringWithComma(new []
                    {
                        stomachCancer.NonEpithelialTumor,
                        stomachCancer.SbEsophagitis,
                        stomachCancer.SbEsophagealCarcinomas,
                        stomachCancer.SbEsophagealSubmucosalTumor,
                        stomachCancer.SbDuodenalUlcer,
                        stomachCancer.DuodenalCarcinoma,
                        stomachCancer.DuodenalSubmucosalTumor,
                        stomachCancer.StomachBiospyEtc
                    }, NameOfBiospyEtc);
                    result = result.Replace("직접기입", stomachCancer.StomachBiospyRecording);
                    break;
                default:
                    break;
            }

            // A code with no table entry, or a "7"/"8" with no flag checked, gives a blank result
            // and therefore NoOpinion; otherwise the text is shown in bold after 결과:.
            return string.IsNullOrWhiteSpace(result) ? Literals.NoOpinion : "결과: <span class=\\\"font-bold\\\">" + result + "</span>";
        }

        /// <summary>
        /// Maps the judgment code to its label. For "5" (기타) the free-text judgment is returned as
        /// is, so blank free text prints blank rather than NoOpinion. Unknown codes print
        /// NoOpinion.
        /// </summary>
        private static string GetStomachCancerJudgment(Model.CheckupResults.StomachCancer stomachCancer)
        {

            if ("5".Equals(stomachCancer.GsGastricStomachCancerResult))
            {
                return stomachCancer.GsGastricStomachCancerResultEtc;
            }

            StomachCancerResult.TryGetValue(stomachCancer.GsGastricStomachCancerResult, out string result);

            return string.IsNullOrWhiteSpace(result) ? Literals.NoOpinion : result;
        }


        /// <summary>
        /// Returns null unless the checkup includes the stomach cancer exam, has it selected for
        /// printing and holds non-blank result JSON; unlike the referral forms, no further choice
        /// flag is checked.
        /// </summary>
        public static Model.PrintModel.StomachCancer GetBizModel(Checkup checkup)
        {
            if (checkup == null)
            {
                return null;
            }

            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.StomachCancer))
            {
                return null;
            }

            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.StomachCancer))
            {
                return null;
            }

            // 위암조합검사: 위내시경
            var resultString = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.StomachCancer.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(resultString))
            {
                return null;
            }

            // Malformed JSON makes Json.NET throw here; the deserialized object feeds all three
            // builders below.
            var stomachCancer = JsonConvert.DeserializeObject<Model.CheckupResults.StomachCancer>(resultString);

            // The endoscopy doctor is found by id; duplicate ids make SingleOrDefault throw, and a
            // miss yields an empty User, so license, name and id come from a fresh User.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == stomachCancer.StomachCancerGsDoctorUserID) ?? new User();

            // The exam date and read date strings are parsed with ToDate and formatted as Korean
            // year, month and day, with the read date also showing the weekday. An unset
            // notification date (DateTime.MinValue) prints as today. The recommendation turns
            // newlines into HTML breaks or falls back to NoOpinion.
            var result = new Model.PrintModel.StomachCancer
            {
                // 위내시경 검사일자
                StomachCancerExamDate = $"{stomachCancer.GastroscopeExamDate.ToDate("99981231"):yyyy년 MM월 dd일}",

                // 위내시경 소견 type3버전 추가
                StomachCancerOpinionHtml = GetStomachCancerOpinionHtml(stomachCancer),

                // 조직검사 소견 type3버전 추가
                StomachCancerBiospyHtml = GetStomachCancerBiospyHtml(stomachCancer),

                // 판정 type3버전
                StomachCancerJudgment = GetStomachCancerJudgment(stomachCancer),

                // 위내시경 권고사항
                StomachCancerRecommendationHtml = string.IsNullOrWhiteSpace(stomachCancer.GsGastricStomachCancerRecommendation) ? Literals.NoOpinion : stomachCancer.GsGastricStomachCancerRecommendation.Replace(Symbols.NewLine, Html.NewLine),

                // 결과통보일자
                StomachCancerNoticeDate = (checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today : checkup.ResultNotificationDate).ToString("yyyy년 MM월 dd일(ddd)"),
             
                // 위내시경 결과 판독일
                StomachCancerResultDate = $"{stomachCancer.StomachCancerGsResultDate.ToDate("99981231"):yyyy년 MM월 dd일(ddd)}",

                // 위암조합검사 면허번호
                StomachCancerDoctorLicense = doctor.LicenseId,

                // 위암조합검사: 위내시경 의사명
                StomachCancerDoctorName = doctor.Name,
                StomachCancerDoctorId = doctor.UserId
            };

            return result;
        }
    }
}
