/*
 * Builds the breast-cancer print model from a checkup. GetBizModel checks that the checkup
 * includes the breast-cancer test and print item, finds the matching JSON result, deserializes it
 * into BreastCancer and fills the print model. Coded values become text through the static tables:
 * GetBreastCancerOpinionHtml turns up to three opinion slots into markup, adding left and right
 * lesion positions to each, and GetBreastCancerJudgment maps the judgment code. Dates are
 * formatted as year-month-day text and the doctor is looked up in Library.Users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    public static class BreastCancerFactory
    {
        /// <summary>
        /// Labels for the seven lesion position flags, matched by index to the arrays built in
        /// GetBreastCancerOpinionHtml (Superolateral, Superomedial, Inferolateral, Inferomedial,
        /// UnderMammilla, Axilla, Etc). The last label is the text that the method swaps for the
        /// side's free-text field, so its position and exact wording must stay in step with those
        /// arrays.
        /// </summary>
        private static readonly string[] NameOfLesionLocation =
        {
            "상외측", "상내측", "하외측", "하내측", "유두하부", "액와부", "직접기입"
        };

        /// <summary>
        /// Opinion codes are two-digit strings. Only code "10" maps to the text that
        /// GetBreastCancerOpinionHtml replaces with BreastCancerEtcLesionWrite. An opinion slot
        /// whose code is not in this table prints nothing.
        /// </summary>
        private static readonly Dictionary<string, string> BreastCancerOpinion =
            new Dictionary<string, string>()
            {
                { "01", "이상소견없음" },
                { "02", "종괴" },
                { "03", "양성석회화" },
                { "04", "미세석회화" },
                { "05", "구조왜곡" },
                { "06", "비대칭" },
                { "07", "피부이상" },
                { "08", "임파선 비후" },
                { "09", "판정곤란" },
                { "10", "직접기입" },
            };

        private static readonly Dictionary<string, string> BreastCancerJudgment =
            new Dictionary<string, string>()
            {
                { "1", "이상소견없음" },
                { "2", "양성질환" },
                { "3", "유방암 의심" },
                { "4", "판정유보" },
            };

        /// <remarks>소견결과 나열.</remarks>
        private static string GetBreastCancerOpinionHtml(BreastCancer breastCancer)
        {
            // Builds one block for each opinion slot, 1 to 3, in that order; a slot whose code is
            // not in BreastCancerOpinion is skipped along with its lesion fields. Blocks 2 and 3
            // open with two line breaks, so when slot 1 is skipped the result starts with them.
            // When no slot matches, the method returns the empty string.
            var html = string.Empty;
            if (BreastCancerOpinion.TryGetValue(breastCancer.ScanningOpinion1, out var opinion1))
            {
                // Each \\\" writes a backslash followed by a quote, so the output holds escaped
                // attribute quotes. Replace changes only the code-10 text: code "10" with
                // BreastCancerEtcLesionWrite "X" prints X in bold, and a null write text removes
                // the word, as string.Replace does with a null replacement.
                html += $"소견: <span class=\\\"font-bold\\\">{opinion1.Replace("직접기입", breastCancer.BreastCancerEtcLesionWrite)}</span>";
                // The seven left-side flags for slot 1, in the same order as NameOfLesionLocation,
                // passed to the helper together with the labels.
                var position = PrintHtmlUtil.YesValuesToStringWithComma(new[]
                {
                    breastCancer.LeftSuperolateralLesion1,
                    breastCancer.LeftSuperomedialLesion1,
                    breastCancer.LeftInferolateralLesion1,
                    breastCancer.LeftInferomedialLesion1,
                    breastCancer.LeftUnderMammillaLesion1,
                    breastCancer.LeftAxillaLesion1,
                    breastCancer.LeftEtcLesion1,
                }, NameOfLesionLocation);
                // The side line is added only when the helper returns non-blank text, and any
                // free-text label in it is replaced with LeftEtcLesionWrite1. The right side below
                // works the same way with RightEtcLesionWrite1.
                if (!string.IsNullOrWhiteSpace(position)) html += $"<br/><hr class=\\\"hr-transparent\\\" />(좌: {position.Replace("직접기입", breastCancer.LeftEtcLesionWrite1)})";

                var position2 = PrintHtmlUtil.YesValuesToStringWithComma(new[]
                {
                    breastCancer.RightSuperolateralLesion1,
                    breastCancer.RightSuperomedialLesion1,
                    breastCancer.RightInferolateralLesion1,
                    breastCancer.RightInferomedialLesion1,
                    breastCancer.RightUnderMammillaLesion1,
                    breastCancer.RightAxillaLesion1,
                    breastCancer.RightEtcLesion1,
                }, NameOfLesionLocation);
                if (!string.IsNullOrWhiteSpace(position2)) html += $"<br/><hr class=\\\"hr-transparent\\\" />(우: {position2.Replace("직접기입", breastCancer.RightEtcLesionWrite1)})";
            }

            if (BreastCancerOpinion.TryGetValue(breastCancer.ScanningOpinion2, out var opinion2))
            {
                // Slots 2 and 3 repeat slot 1 with their own numbered lesion fields, but all three
                // slots share BreastCancerEtcLesionWrite for the code-10 text.
                html += $"<br/><br/>소견: <span class=\\\"font-bold\\\">{opinion2.Replace("직접기입", breastCancer.BreastCancerEtcLesionWrite)}</span>";
                var position = PrintHtmlUtil.YesValuesToStringWithComma(new[]
                {
                    breastCancer.LeftSuperolateralLesion2,
                    breastCancer.LeftSuperomedialLesion2,
                    breastCancer.LeftInferolateralLesion2,
                    breastCancer.LeftInferomedialLesion2,
                    breastCancer.LeftUnderMammillaLesion2,
                    breastCancer.LeftAxillaLesion2,
                    breastCancer.LeftEtcLesion2,
                }, NameOfLesionLocation);
                if (!string.IsNullOrWhiteSpace(position)) html += $"<br/><hr class=\\\"hr-transparent\\\" />(좌: {position.Replace("직접기입", breastCancer.LeftEtcLesionWrite2)})";

                var position2 = PrintHtmlUtil.YesValuesToStringWithComma(new[]
                {
                    breastCancer.RightSuperolateralLesion2,
                    breastCancer.RightSuperomedialLesion2,
                    breastCancer.RightInferolateralLesion2,
                    breastCancer.RightInferomedialLesion2,
                    breastCancer.RightUnderMammillaLesion2,
                    breastCancer.RightAxillaLesion2,
                    breastCancer.RightEtcLesion2,
                }, NameOfLesionLocation);
                if (!string.IsNullOrWhiteSpace(position2)) html += $"<br/><hr class=\\\"hr-transparent\\\" />(우: {position2.Replace("직접기입", breastCancer.RightEtcLesionWrite2)})";
            }

            if (BreastCancerOpinion.TryGetValue(breastCancer.ScanningOpinion3, out var opinion3))
            {
                html += $"<br/><br/>소견: <span class=\\\"font-bold\\\">{opinion3.Replace("직접기입", breastCancer.BreastCancerEtcLesionWrite)}</span>";
                var position = PrintHtmlUtil.YesValuesToStringWithComma(new[]
                {
                    breastCancer.LeftSuperolateralLesion3,
                    breastCancer.LeftSuperomedialLesion3,
                    breastCancer.LeftInferolateralLesion3,
                    breastCancer.LeftInferomedialLesion3,
                    breastCancer.LeftUnderMammillaLesion3,
                    breastCancer.LeftAxillaLesion3,
                    breastCancer.LeftEtcLesion3,
                }, NameOfLesionLocation);
                if (!string.IsNullOrWhiteSpace(position)) html += $"<br/><hr class=\\\"hr-transparent\\\" />(좌: {position.Replace("직접기입", breastCancer.LeftEtcLesionWrite3)})";

                var position2 = PrintHtmlUtil.YesValuesToStringWithComma(new[]
                {
                    breastCancer.RightSuperolateralLesion3,
                    breastCancer.RightSuperomedialLesion3,
                    breastCancer.RightInferolateralLesion3,
                    breastCancer.RightInferomedialLesion3,
                    breastCancer.RightUnderMammillaLesion3,
                    breastCancer.RightAxillaLesion3,
                    breastCancer.RightEtcLesion3,
                }, NameOfLesionLocation);
                if (!string.IsNullOrWhiteSpace(position2)) html += $"<br/><hr class=\\\"hr-transparent\\\" />(우: {position2.Replace("직접기입", breastCancer.RightEtcLesionWrite3)})";
            }

            return html;
        }

        private static string GetBreastCancerJudgment(BreastCancer breastCancer)
        {
            // For an unknown code, result stays null, so the model's judgment is null rather than
            // a default text.
            BreastCancerJudgment.TryGetValue(breastCancer.BreastCancerJudgement, out var result);
            return result;
        }

        /// <summary>
        ///   PDF 입력을 위한 BizModel 생성.
        /// </summary>
        /// <param name="checkup">검진. null인 경우 null을 반환합니다.</param>
        /// <returns>인쇄 모델. 검진 또는 검진결과가 null 인경우 null 반환함.</returns>
        public static Model.PrintModel.BreastCancer GetBizModel(Model.Checkup checkup)
        {
            // Each guard returns null so the caller can leave out the breast-cancer page: no
            // checkup, the test missing from CheckupDetails, the page missing from
            // CheckupPrintItems, or no non-blank result JSON.
            if (checkup == null) return null;
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.HealthBreastCancerTest)) return null;
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.BreastCancer)) return null;
            // Takes the first result whose category is BreastCancer. The null-conditional turns a
            // missing result into null, which the next guard rejects.
            var resultString = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.BreastCancer.Equals(c.CategoryDetailType))?.Results;
            if (string.IsNullOrWhiteSpace(resultString)) return null;

            var breastCancer = JsonConvert.DeserializeObject<BreastCancer>(resultString);

            // SingleOrDefault throws if more than one user has this id. When none matches, a new
            // User stands in, so the doctor fields below take its default values instead of
            // failing.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == breastCancer.BreastCancerCheckupDoctorUserID) ?? new User();

            // A notification date left at DateTime.MinValue is treated as unset, and today's date
            // is printed instead. The (ddd) part adds the day-name abbreviation of the current
            // culture.
            var bizModel = new Model.PrintModel.BreastCancer
            {
                BreastCancerExamDate = $"{StringHelper.ToDate(breastCancer.BreastCancerCheckupDate, "99981231"):yyyy년 MM월 dd일}",
                BreastCancerOpinionHtml = GetBreastCancerOpinionHtml(breastCancer),
                BreastCancerJudgment = GetBreastCancerJudgment(breastCancer),
                BreastCancerRecommendationHtml = string.IsNullOrWhiteSpace(breastCancer.BreastCancerAdvice)
                    ? Literals.NoOpinion
                    : breastCancer.BreastCancerAdvice
                        .Replace(Symbols.NewLine, Html.NewLine),

                BreastCancerNoticeDate = (checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today : checkup.ResultNotificationDate).ToString("yyyy년 MM월 dd일(ddd)"),
                BreastCancerResultDate = $"{StringHelper.ToDate(breastCancer.BreastCancerJudgementDate, "99981231"):yyyy년 MM월 dd일(ddd)}",
                BreastCancerDoctorLicense = doctor.LicenseId,
                BreastCancerDoctorName = doctor.Name,
                BreastCancerDoctorId = doctor.UserId,
            };

            return bizModel;
        }

    }
}
