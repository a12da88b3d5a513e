/*
 * Builds the liver-cancer print model, filling both the ultrasound and alpha-fetoprotein sections
 * from one deserialized LiverCancer result. GetBizModel requires at least one of the two tests and
 * one of the two print items, takes the first result in either liver category, and fills the model
 * from it. GetLiverCancerUltrasoundOpinionHtml lists the ultrasound opinions plus extra findings,
 * GetLiverCancerAlphaFetoproteinOpinionHtml describes the method with its result or value, and
 * GetLiverCancerJudgment maps the overall judgment. The doctor comes from Library.Users.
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
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    public static class LiverCancerFactory
    {
        /// <summary>
        /// Labels for the five extra findings, matched by index to the flags passed in
        /// GetLiverCancerUltrasoundOpinionHtml (Cholangiectasis, HepaticCalcification, Ascites,
        /// EnlargedSpleen, HepaticPortalVein). Reordering one side without the other mislabels the
        /// findings.
        /// </summary>
        private static readonly string[] NameOfEtcOpinion =
        {
            "담관확장", "간내담관 결석", "복수", "비장종대", "간문맥 혹은 간정맥 혈전"
        };

        /// <summary>
        /// Codes shared by all seven ultrasound opinion slots. A code that is not in this table is
        /// left out of the list.
        /// </summary>
        private static readonly Dictionary<string, string> UltrasoundOpinion =
            new Dictionary<string, string>()
            {
                { "1", "정상" },
                { "2", "지방간" },
                { "3", "거친 에코" },
                { "4", "간경변" },
                { "5", "간낭종" },
                { "6", "1cm미만 종괴" },
                { "7", "1cm이상 고형 종괴" },
                { "8", "기타" },
            };

        /// <summary>
        /// The method code also chooses the branch in GetLiverCancerAlphaFetoproteinOpinionHtml:
        /// "1" reads AlphaFetoproteinQualitativeResult, while "2" and "3" read the score, unit and
        /// standard.
        /// </summary>
        private static readonly Dictionary<string, string> AlphaFetoproteinMethod =
            new Dictionary<string, string>()
            {
                { "1", "일반(정성법)" },
                { "2", "정밀(EIA)" },
                { "3", "정밀(RIA)" },
            };

        private static readonly Dictionary<string, string> AlphaFetoproteinResult =
            new Dictionary<string, string>()
            {
                { "1", "음성" },
                { "2", "양성" },
            };

        private static readonly Dictionary<string, string> AlphaFetoproteinUnit =
            new Dictionary<string, string>()
            {
                { "1", "ng/ml" },
                { "2", "IU/ml" },
            };

        /// <summary>
        /// Covers only codes "1" to "3". GetLiverCancerJudgment handles "4" as free text before it
        /// indexes this table.
        /// </summary>
        private static readonly Dictionary<string, string> LiverCancerJudgment =
            new Dictionary<string, string>()
            {
                { "1", "간암 의심소견 없음" },
                { "2", "추적검사 요망(3개월 이내)" },
                { "3", "간암의심(정밀 검사 요망)" },
            };

        /// <remarks>소견결과 나열.</remarks>
        private static string GetLiverCancerUltrasoundOpinionHtml(LiverCancer liverCancer)
        {
            // Each slot is looked up separately. The ?? string.Empty keeps a null field away from
            // TryGetValue, which throws on a null key, and a failed lookup leaves that opinion
            // null.
            var opinions = new List<string>();
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion1 ?? string.Empty, out var opinion1);
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion2 ?? string.Empty, out var opinion2);
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion3 ?? string.Empty, out var opinion3);
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion4 ?? string.Empty, out var opinion4);
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion5 ?? string.Empty, out var opinion5);
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion6 ?? string.Empty, out var opinion6);
            UltrasoundOpinion.TryGetValue(liverCancer.LiverCancerOpinion7 ?? string.Empty, out var opinion7);

            // Known opinions are kept in slot order, duplicates included. For example, Opinion1
            // "2" and Opinion4 "5" with the other slots empty give those two texts joined by ", "
            // in bold.
            if (!string.IsNullOrWhiteSpace(opinion1)) opinions.Add(opinion1);
            if (!string.IsNullOrWhiteSpace(opinion2)) opinions.Add(opinion2);
            if (!string.IsNullOrWhiteSpace(opinion3)) opinions.Add(opinion3);
            if (!string.IsNullOrWhiteSpace(opinion4)) opinions.Add(opinion4);
            if (!string.IsNullOrWhiteSpace(opinion5)) opinions.Add(opinion5);
            if (!string.IsNullOrWhiteSpace(opinion6)) opinions.Add(opinion6);
            if (!string.IsNullOrWhiteSpace(opinion7)) opinions.Add(opinion7);
            // With no known opinion the method returns Literals.NoOpinion at once, so the extra
            // findings are not printed even when flagged.
            if (opinions.Count == 0) return Literals.NoOpinion;

            var html = $"소견: <span class=\\\"font-bold\\\">{string.Join(", ", opinions)}</span>";
            var etcs = new List<string>();
            var assistOpinions = PrintHtmlUtil.YesValuesToStringWithComma(new[]
            {
                liverCancer.Cholangiectasis,
                liverCancer.HepaticCalcification,
                liverCancer.Ascites,
                liverCancer.EnlargedSpleen,
                liverCancer.HepaticPortalVein
            }, NameOfEtcOpinion);
            // The extras line gathers the flagged findings first, then the gallbladder and other
            // free texts. Each free text is added only when its flag is Yes and its text is
            // non-blank.
            if (!string.IsNullOrWhiteSpace(assistOpinions)) etcs.Add(assistOpinions);
            if (YesOrNo.Yes.Equals(liverCancer.GallBladderAbnormal) && !string.IsNullOrWhiteSpace(liverCancer.GallBladderAbnormalWrite)) etcs.Add(liverCancer.GallBladderAbnormalWrite);
            if (YesOrNo.Yes.Equals(liverCancer.LiverCancerEtc) && !string.IsNullOrWhiteSpace(liverCancer.LiverCancerEtcWrite)) etcs.Add(liverCancer.LiverCancerEtcWrite);
            if (etcs.Count > 0)
                html += $"<br /><hr class=\\\"hr-transparent\\\" />기타: <span class=\\\"font-bold\\\">{string.Join(", ", etcs)}</span>";

            return html;
        }

        /// <remarks>소견결과 나열.</remarks>
        private static string GetLiverCancerAlphaFetoproteinOpinionHtml(LiverCancer liverCancer)
        {
            // An unknown or null method returns Literals.NoOpinion. Otherwise the method name is
            // the first line of the output.
            if (!AlphaFetoproteinMethod.TryGetValue(liverCancer.AlphaFetoproteinMethod ?? string.Empty, out var method)) return Literals.NoOpinion;
            var html = $"검사방법: <span class=\\\"font-bold\\\">{method}</span>";
            switch (liverCancer.AlphaFetoproteinMethod)
            {
                case "1":
                    // For method "1", a result line is added only when the qualitative code is in
                    // AlphaFetoproteinResult.
                    if (AlphaFetoproteinResult.TryGetValue(liverCancer.AlphaFetoproteinQualitativeResult, out var result))
                        html += $"<br /><hr class=\\\"hr-transparent\\\" />검사결과: <span class=\\\"font-bold\\\">{result}</span>";
                    break;

                case "2":
                case "3":
                    // For methods "2" and "3", the score and standard are printed as stored, and
                    // only when the unit code is known; otherwise only the method line remains.
                    if (AlphaFetoproteinUnit.TryGetValue(liverCancer.AlphaFetoproteinQuantitativeUnit, out var unit))
                        html += $"<br /><hr class=\\\"hr-transparent\\\" />검사수치: <span class=\\\"font-bold\\\">{liverCancer.AlphaFetoproteinScore}</span>{unit} (기준치: <span class=\\\"font-bold\\\">{liverCancer.AlphaFetoproteinStandard}</span> 이하)";
                    break;
            }

            return html;
        }

        private static string GetLiverCancerJudgment(LiverCancer liverCancer)
        {
            // Code "4" returns the free-text judgment. Every other value goes through the indexer,
            // so a code outside "1" to "3", or null, throws and stops GetBizModel.
            if ("4".Equals(liverCancer.LiverCancerEntireResult))
            {
                return liverCancer.LiverCancerEntireResultEtc;
            }
            else
            {
                return LiverCancerJudgment[liverCancer.LiverCancerEntireResult];
            }
        }

        /// <summary>
        ///   PDF 입력을 위한 BizModel 생성.
        /// </summary>
        /// <param name="checkup">검진. null인 경우 null을 반환합니다.</param>
        /// <returns>인쇄 모델. 검진 또는 검진결과가 null 인경우 null 반환함.</returns>
        public static Model.PrintModel.LiverCancer GetBizModel(Model.Checkup checkup)
        {
            // Returns null when neither liver test is in CheckupDetails or neither liver page is
            // in CheckupPrintItems.
            if (checkup == null) return null;
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.HealthLiverCancerTestUltrasound) && !checkup.CheckupDetails.Contains(CheckupDetailTypes.HealthLiverCancerTestAlphaFetoProtein)) return null;
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.UltrasoundLiverCancer) && !checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.AlphaFetoproteinLiverCancer)) return null;
            if (checkup.CheckupDetails.Contains(CheckupDetailTypes.HealthLiverCancerTestUltrasound) && !checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.UltrasoundLiverCancer)
                && checkup.CheckupDetails.Contains(CheckupDetailTypes.HealthLiverCancerTestAlphaFetoProtein) && !checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.AlphaFetoproteinLiverCancer)) return null;
            // Only the first result accepted by In for the two liver categories is read, so the
            // fields of both exams come from that one JSON record.
            var resultString = checkup.CheckupResults.FirstOrDefault(c => c.CategoryDetailType.In(CheckupResultCategoryDetailTypes.LiverCancerUltrasound, CheckupResultCategoryDetailTypes.LiverCancerAlphaFetoprotein))?.Results;
            if (string.IsNullOrWhiteSpace(resultString)) return null;

            var liverCancer = JsonConvert.DeserializeObject<LiverCancer>(resultString);

            // SingleOrDefault throws on a duplicate user id. With no match, an empty User fills
            // the doctor fields.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == liverCancer.LiverCancerCheckupDoctorUserID) ?? new User();

            // Both exam dates are built from LiverCancerCheckupDate. A notification date at
            // DateTime.MinValue prints today's date instead.
            var bizModel = new Model.PrintModel.LiverCancer
            {
                LiverCancerUltrasoundExamDate = $"{StringHelper.ToDate(liverCancer.LiverCancerCheckupDate, "99981231"):yyyy년 MM월 dd일}",
                LiverCancerAlphaFetoproteinExamDate = $"{StringHelper.ToDate(liverCancer.LiverCancerCheckupDate, "99981231"):yyyy년 MM월 dd일}",

                LiverCancerUltrasoundOpinionHtml = GetLiverCancerUltrasoundOpinionHtml(liverCancer),
                LiverCancerAlphaFetoproteinOpinionHtml = GetLiverCancerAlphaFetoproteinOpinionHtml(liverCancer),
                LiverCancerJudgment = GetLiverCancerJudgment(liverCancer),

                LiverCancerRecommendationHtml = string.IsNullOrWhiteSpace(liverCancer.LiverCancerAdvice)
                    ? Literals.NoOpinion
                    : liverCancer.LiverCancerAdvice
                        .Replace(Symbols.NewLine, Html.NewLine),

                LiverCancerNoticeDate = (checkup.ResultNotificationDate == DateTime.MinValue ? DateTime.Today : checkup.ResultNotificationDate).ToString("yyyy년 MM월 dd일(ddd)"),
                LiverCancerResultDate = $"{StringHelper.ToDate(liverCancer.LiverCancerJudgmentDate, "99981231"):yyyy년 MM월 dd일(ddd)}",
                LiverCancerDoctorLicense = doctor.LicenseId,
                LiverCancerDoctorName = doctor.Name,
                LiverCancerDoctorId = doctor.UserId,
            };

            return bizModel;
        }

    }
}
