/*
 * Builds the print model for a colorectal cancer screening result sheet from a Checkup whose
 * colorectal result is stored as JSON. GetBizModel checks that the checkup includes this exam and
 * that at least one of its two print items is selected, deserializes the result, and picks the
 * reading doctor and date. It then fills the model through the private helpers, which turn stored
 * codes and Y/N-style flags into Korean labels and HTML fragments using the lookup tables at the
 * top of the class. Each HTML helper falls back to Literals.NoOpinion when it produces nothing.
 */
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
using NorlaDor.Alromex.Checkup2.Common.Helper;
using static NorlaDor.Alromex.Checkup2.Business.Util.PrintHtmlUtil;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.Common.Dic;
using System.Windows.Forms;
using ColorectalCancerResult = NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults.ColorectalCancer;
using ColorectalCancerPrintModel = NorlaDor.Alromex.Checkup2.Business.Model.PrintModel.ColorectalCancer;

namespace NorlaDor.Alromex.Checkup2.Business.Factory.Print
{
    /// <summary>
    /// 대장암 예방검진 결과지 생성 팩토리 클래스
    /// </summary>
    public static class ColorectalCancerFactory
    {
        #region Field(s)

        /// <summary>
        /// Lesion sites in the order the Cs...1/2/3 flags are passed in the opinion helper; both
        /// sides have ten entries and must keep the same order and length.
        /// </summary>
        private readonly static string[] NameOfLesionLocation =
        [
            "회장 말단부",
            "맹장",
            "상행 결장",
            "간 만곡",
            "횡행 결장",
            "비 만곡",
            "하행 결장",
            "에스 결장",
            "직장",
            "항문"
        ];

        /// <summary>
        /// Ten names matching the ten "other finding" flags in GetColorectalCancerCsOpinionHtml;
        /// the last entry is the marker that is later replaced by the free-text recording.
        /// </summary>
        private readonly static string[] NameOfOpinionEtc =
        [
            "치핵",
            "비특이성 장염",
            "허혈성 장염",
            "궤양성 대장염",
            "크론병",
            "장결핵",
            "대장 게실증",
            "대장 점막하종양",
            "림프구 증식",
            "직접기입"
        ];

        /// <summary>
        /// Thirteen cancer types matching the thirteen Cb... flags in the biopsy helper; the final
        /// marker entry is replaced by ColonBiospyCancerRecording.
        /// </summary>
        private readonly static string[] NameOfCancerousGrowth =
        [
            "샘암종(고분화)",
            "샘암종(중분화)",
            "샘암종(저분화)",
            "점액(샘)암종",
            "반지세포암종",
            "샘편평상피암종",
            "편평상피암종",
            "소세포암종",
            "수질암종",
            "미분화암종",
            "악성림프종",
            "신경내분비종양",
            "직접기입"
        ];

        /// <summary>
        /// Five entries matching the five flags used when the biopsy result code is "7"; the last
        /// marker is replaced by ColonBiospyEtcRecording.
        /// </summary>
        private readonly static string[] NameOfBiospyEtc =
        [
            "신경내분비종양",
            "비상피성종양",
            "항문암",
            "말단회장부위암",
            "직접기입"
        ];

        /// <summary>
        /// Occult blood test method codes; code "2" also triggers the numeric value line in the
        /// occult blood opinion.
        /// </summary>
        private readonly static Dictionary<string, string> ColorectalCancerOccultBloodMethod = new()
        {
            { "1", "정성검사" },
            { "2", "정량검사" }
        };

        /// <summary>
        /// Occult blood result codes, used only for the opinion text; the reading-doctor choice
        /// compares against OccultBlood.ExamResult.Negative instead.
        /// </summary>
        private readonly static Dictionary<string, string> ColorectalCancerOccultBloodResult = new()
        {
            { "1", "음성" },
            { "2", "양성" }
        };

        /// <summary>
        /// Colonoscopy opinion codes shared by all three opinion slots; code "1" suppresses the
        /// lesion location and, for slots 2 and 3, the whole entry.
        /// </summary>
        private readonly static Dictionary<string, string> ColorectalCancerOpinion = new()
        {
            { "1", "이상소견없음" },
            { "2", "대장용종" },
            { "3", "대장암의심" },
            { "4", "대장암" },
            { "5", "기타" }
        };

        /// <summary>
        /// Judgment codes for both occult blood and colonoscopy; it repeats the opinion codes and
        /// adds 6 and 7, and code "5" is never looked up because the judgment helpers return the
        /// free text first.
        /// </summary>
        private readonly static Dictionary<string, string> ColorectalCancerJudgment = new()
        {
            { "1", "이상소견없음" },
            { "2", "대장용종" },
            { "3", "대장암의심" },
            { "4", "대장암" },
            { "5", "기타" },
            { "6", "잠혈반응없음" },
            { "7", "잠혈반응있음" }
        };

        /// <summary>
        /// Biopsy result codes; "6" and "7" additionally pull in the cancer-type and other-finding
        /// lists.
        /// </summary>
        private readonly static Dictionary<string, string> ColorectalCancerColonBiospyResult = new()
        {
            { "1", "이상소견없음" },
            { "2", "염증성 또는 증식성 병변" },
            { "3", "저도샘종 혹은 이형성" },
            { "4", "고도샘종 혹은 이형성" },
            { "5", "암의심" },
            { "6", "암" },
            { "7", "기타" }
        };

        #endregion Field(s)

        #region Method(s)

        /// <summary>
        /// Returns the method/result line plus, for the quantitative method, the measured value and
        /// reference, or NoOpinion when both parts are empty.
        /// </summary>
        private static string GetColorectalCancerObOpinionHtml(ColorectalCancerResult colorectalCancer)
        {
            var opinion = string.Empty;

            // TryGetValue leaves the out variable null for an unknown code, which the whitespace
            // checks below treat as absent; a null code itself makes TryGetValue throw, so these
            // JSON fields are expected to be present.
            ColorectalCancerOccultBloodMethod.TryGetValue(colorectalCancer.OccultBloodExamMethod, out var oBExamMethod);
            ColorectalCancerOccultBloodResult.TryGetValue(colorectalCancer.OccultBloodExamResult, out var oBExamResult);

            if (!string.IsNullOrWhiteSpace(oBExamMethod) && !string.IsNullOrWhiteSpace(oBExamResult))
            {
                // The regular string's \\\" and the verbatim strings' \"" both emit the characters
                // \" into the HTML, so fragments built either way stay consistent.
                opinion += $"검사방법: <span class=\\\"font-bold\\\">{oBExamMethod}</span> (결과: <span class=\\\"font-bold\\\">{oBExamResult}</span>)";
            }

            // Checks the raw code rather than the looked-up label, so the value line is added for
            // method "2" even when the method/result line above was skipped; it then begins with
            // the separator.
            if ("2".Equals(colorectalCancer.OccultBloodExamMethod))
            {
                opinion += $@"<hr class=\""hr-transparent\"" />수치: <span class=\""font-bold\"">{colorectalCancer.OccultBloodValue}</span>ng/ml (참고치: <span class=\""font-bold\"">{colorectalCancer.OccultBloodStandard}</span>ng/ml)";
            }

            return string.IsNullOrWhiteSpace(opinion) ? Literals.NoOpinion : opinion;
        }

        /// <summary>
        /// Concatenates up to three colonoscopy opinions with their lesion sites, the other
        /// findings, and polyp size and removal, separating parts with transparent horizontal
        /// rules.
        /// </summary>
        private static string GetColorectalCancerCsOpinionHtml(ColorectalCancerResult colorectalCancer)
        {
            var opinion = string.Empty;

            ColorectalCancerOpinion.TryGetValue(colorectalCancer.ColonoscopyOpinion1, out var csExamOpinion);
            // The flags are listed in the same order as NameOfLesionLocation so each flag lines up
            // with its site name.
            var csLesionLocation = YesValuesToStringWithComma([
                colorectalCancer.CsTerminalIleal1,
                colorectalCancer.CsAppendix1,
                colorectalCancer.CsColonAscendens1,
                colorectalCancer.CsHepaticFlexure1,
                colorectalCancer.CsTransverseColon1,
                colorectalCancer.CsSplenicFlexure1,
                colorectalCancer.CsColonDescendens1,
                colorectalCancer.CsSigmoidColon1,
                colorectalCancer.CsRectum1,
                colorectalCancer.CsAnus1
            ], NameOfLesionLocation);

            if (!string.IsNullOrWhiteSpace(csExamOpinion))
            {
                opinion += $"소견: <span class=\\\"font-bold\\\">{csExamOpinion}</span>";
            }

            // A site list is added only when the opinion is not "1" (no abnormal finding), e.g.
            // opinion "2" with the ascending-colon and rectum flags set gives a polyp label
            // followed by both site names in parentheses.
            if (!"1".Equals(colorectalCancer.ColonoscopyOpinion1) && !string.IsNullOrWhiteSpace(csLesionLocation))
            {
                opinion += $" ({csLesionLocation})";
            }

            ColorectalCancerOpinion.TryGetValue(colorectalCancer.ColonoscopyOpinion2, out var csExamOpinion2);
            var csLesionLocation2 = YesValuesToStringWithComma([
                colorectalCancer.CsTerminalIleal2,
                colorectalCancer.CsAppendix2,
                colorectalCancer.CsColonAscendens2,
                colorectalCancer.CsHepaticFlexure2,
                colorectalCancer.CsTransverseColon2,
                colorectalCancer.CsSplenicFlexure2,
                colorectalCancer.CsColonDescendens2,
                colorectalCancer.CsSigmoidColon2,
                colorectalCancer.CsRectum2,
                colorectalCancer.CsAnus2
            ], NameOfLesionLocation);

            // Unlike the first slot, the second opinion is dropped entirely when its code is "1",
            // and it starts with a separator because it follows the first.
            if (!"1".Equals(colorectalCancer.ColonoscopyOpinion2) && !string.IsNullOrWhiteSpace(csExamOpinion2))
            {
                opinion += $@"<hr class=\""hr-transparent\"" />소견: <span class=\""font-bold\"">{csExamOpinion2}</span>";
            }

            if (!"1".Equals(colorectalCancer.ColonoscopyOpinion2) && !string.IsNullOrWhiteSpace(csLesionLocation2))
            {
                opinion += $" ({csLesionLocation2})";
            }

            ColorectalCancerOpinion.TryGetValue(colorectalCancer.ColonoscopyOpinion3, out var csExamOpinion3);
            var csLesionLocation3 = YesValuesToStringWithComma([
                colorectalCancer.CsTerminalIleal3,
                colorectalCancer.CsAppendix3,
                colorectalCancer.CsColonAscendens3,
                colorectalCancer.CsHepaticFlexure3,
                colorectalCancer.CsTransverseColon3,
                colorectalCancer.CsSplenicFlexure3,
                colorectalCancer.CsColonDescendens3,
                colorectalCancer.CsSigmoidColon3,
                colorectalCancer.CsRectum3,
                colorectalCancer.CsAnus3
            ], NameOfLesionLocation);

            // The third slot follows the same rules as the second.
            if (!"1".Equals(colorectalCancer.ColonoscopyOpinion3) && !string.IsNullOrWhiteSpace(csExamOpinion3))
            {
                opinion += $@"<hr class=\""hr-transparent\"" />소견: <span class=\""font-bold\"">{csExamOpinion3}</span>";
            }

            if (!"1".Equals(colorectalCancer.ColonoscopyOpinion3) && !string.IsNullOrWhiteSpace(csLesionLocation3))
            {
                opinion += $" ({csLesionLocation3})";
            }

            // The last flag, ColonoscopyOpinionEtc, pairs with the marker entry so that selecting
            // it yields the marker text, which is replaced below.
            var csOpinionEtc = YesValuesToStringWithComma([
                colorectalCancer.CsHemorrhoids,
                colorectalCancer.CsNonSpecificColitis,
                colorectalCancer.CsIschemicEnteritis,
                colorectalCancer.CsUlcerativeColitis,
                colorectalCancer.CsCrohnDisease,
                colorectalCancer.CsIntestinalTuberculosis,
                colorectalCancer.CsDiverticulosis,
                colorectalCancer.CsColonicSubmucosalTumor,
                colorectalCancer.CsColoniclymphoidHyperplasia,
                colorectalCancer.ColonoscopyOpinionEtc],
                NameOfOpinionEtc);

            if (!string.IsNullOrWhiteSpace(csOpinionEtc))
            {
                // If the recording is null, string.Replace removes the marker instead of
                // substituting text.
                csOpinionEtc = csOpinionEtc.Replace("직접기입", colorectalCancer.ColonoscopyOpinionEtcRecording);
                opinion += $@"<hr class=\""hr-transparent\"" />기타소견: <span class=\""font-bold\"">{csOpinionEtc}</span>";
            }

            // The polyp size block appears only when a size was entered; removal is shown only for
            // codes "1" (done) or "2" (not done).
            if (!string.IsNullOrWhiteSpace(colorectalCancer.ColonoscopyOpinionFungus))
            {
                opinion += $@"<hr class=\""hr-transparent\"" />대장용종 크기: <span class=\""font-bold\"">{colorectalCancer.ColonoscopyOpinionFungus}</span>mm";
                var csRemove = "1".Equals(colorectalCancer.ColonoscopyFungusRemove) ? "실시" : "2".Equals(colorectalCancer.ColonoscopyFungusRemove) ? "미실시" : string.Empty;

                if (!string.IsNullOrWhiteSpace(csRemove))
                {
                    opinion += $@" (절제: <span class=\""font-bold\"">{csRemove}</span>)";
                }
            }

            return string.IsNullOrWhiteSpace(opinion) ? Literals.NoOpinion : opinion;
        }

        /// <summary>
        /// Code "5" returns the free-text result as entered; any other code is looked up, and an
        /// unknown code yields null.
        /// </summary>
        private static string GetColorectalCancerObJudgment(ColorectalCancerResult colorectalCancer)
        {
            if ("5".Equals(colorectalCancer.ObColorectalCancerResult))
            {
                return colorectalCancer.ObColorectalCancerResultEtc;
            }

            ColorectalCancerJudgment.TryGetValue(colorectalCancer.ObColorectalCancerResult, out var oBJudgment);

            return oBJudgment;
        }

        /// <summary>
        /// Same rule as the occult blood judgment, applied to the colonoscopy fields.
        /// </summary>
        private static string GetColorectalCancerCsJudgment(ColorectalCancerResult colorectalCancer)
        {
            if ("5".Equals(colorectalCancer.CsColorectalCancerResult))
            {
                return colorectalCancer.CsColorectalCancerResultEtc;
            }

            ColorectalCancerJudgment.TryGetValue(colorectalCancer.CsColorectalCancerResult, out var csJudgment);

            return csJudgment;
        }

        /// <summary>
        /// Builds the biopsy block: result label, then the cancer types for result "6" or other
        /// findings for result "7", each on its own line.
        /// </summary>
        private static string GetColorectalCancerBiospyHtml(ColorectalCancerResult colorectalCancer)
        {
            // Only the exact value "N" skips the biopsy; an empty or missing value continues into
            // the lookup.
            if ("N".Equals(colorectalCancer.ColonBiospyNeed))
            {
                return Literals.NoOpinion;
            }

            ColorectalCancerColonBiospyResult.TryGetValue(colorectalCancer.ColonBiospyResult, out var cBResult);

            var cBCancerousGrowth = string.Empty;

            if ("6".Equals(colorectalCancer.ColonBiospyResult))
            {
                cBCancerousGrowth = YesValuesToStringWithComma([
                    colorectalCancer.CbAdenocarcinomaWell,
                    colorectalCancer.CbAdenocarcinomaModerately,
                    colorectalCancer.CbAdenocarcinomaPoorly,
                    colorectalCancer.CbMucinousCarcinoma,
                    colorectalCancer.CbSignetRingCellCarcinoma,
                    colorectalCancer.CbAdenosquamousCarcinoma,
                    colorectalCancer.CbSquamousCarcinoma,
                    colorectalCancer.CbSmallCellCarcinoma,
                    colorectalCancer.CbLargeCellCarcinoma,
                    colorectalCancer.CbUndifferentiatedCarcinoma,
                    colorectalCancer.CbMlignantLymphoma,
                    colorectalCancer.CbNeuroendocrineTumor,
                    colorectalCancer.ColonBiospyCancerEtc],
                    NameOfCancerousGrowth);

                // Replacement happens before the whitespace check, so a marker-only selection with
                // an empty recording can leave an empty list and drop the line.
                cBCancerousGrowth = cBCancerousGrowth.Replace("직접기입", colorectalCancer.ColonBiospyCancerRecording);

                if (!string.IsNullOrWhiteSpace(cBCancerousGrowth))
                {
                    cBCancerousGrowth = $@"<br/>암종 : <span class=\""font-bold\"">{cBCancerousGrowth}</span>";
                }
            }

            var cBCancerousGrowthEtc = string.Empty;

            if ("7".Equals(colorectalCancer.ColonBiospyResult))
            {
                cBCancerousGrowthEtc = YesValuesToStringWithComma([
                    colorectalCancer.CbEtcNeuroendocrineTumor,
                    colorectalCancer.CbEtcNonEpithelialTumor,
                    colorectalCancer.CbEtcAnalCancer,
                    colorectalCancer.CbEtcTerminalIleumCancer,
                    colorectalCancer.ColonBiospyEtc],
                    NameOfBiospyEtc);

                cBCancerousGrowthEtc = cBCancerousGrowthEtc.Replace("직접기입", colorectalCancer.ColonBiospyEtcRecording);

                if (!string.IsNullOrWhiteSpace(cBCancerousGrowthEtc))
                {
                    cBCancerousGrowthEtc = $@"<br/>기타 : <span class=\""font-bold\"">{cBCancerousGrowthEtc}</span>";
                }
            }

            // An unmapped result code returns NoOpinion even if cancer-type or other-finding text
            // was built.
            return string.IsNullOrWhiteSpace(cBResult) ? Literals.NoOpinion : $@"결과 : <span class=\""font-bold\"">{cBResult}</span>{cBCancerousGrowth}{cBCancerousGrowthEtc}";
        }

        /// <summary>
        /// Bold bracketed title, a line break, then the recommendation with newline symbols
        /// converted to HTML breaks, or NoOpinion when blank.
        /// </summary>
        private static string GetRecommendationHtml(string title, string recommendation)
        {
            return $@"<span class=\""font-bold\"">[{title}]</span><br>{(string.IsNullOrWhiteSpace(recommendation) ? Literals.NoOpinion : recommendation.Replace(Symbols.NewLine, Common.Constants.Html.NewLine))}";
        }

        /// <summary>
        /// 대장암 예방검진 결과지 출력에 필요한 데이터 모델 객체을 생성합니다.
        /// </summary>
        /// <param name="checkup">검진의 상세 정보에 해당하는 Checkup 객체</param>
        public static ColorectalCancerPrintModel GetBizModel(Checkup checkup)
        {
            // Every early null return tells the caller there is nothing colorectal to print.
            if (checkup is null)
            {
                // 대장암 예방검진 결과지 출력에 필요한 데이터가 없는 경우 null 반환
                return null;
            }

            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.ColorectalCancer))
            {
                // 검진 내역에 대장암 예방검진의 내역이 없는 경우 null을 반환해 대장암 예방 데이터의 출력 의사가 없음을 알림
                return null;
            }

            // Both print items must be unselected to stop here; which sections print is decided
            // per item in the model flags below.
            if (!checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.ColorectalCancerFitResult) &&
                !checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.ColorectalCancerCsResult))
            {
                // 출력 항목에서 대장암 예방검진(분변잠혈, 내시경) 출력이 없는 경우 null을 반환해 대장암 예방검진 데이터를 불러오지 못하게 함
                return null;
            }

            // Uses the first result with the colorectal category; a missing entry or missing
            // Results both end as a null return.
            var resultContents = checkup.CheckupResults.FirstOrDefault(c => CheckupResultCategoryDetailTypes.ColorectalCancer.Equals(c.CategoryDetailType))?.Results;

            if (string.IsNullOrWhiteSpace(resultContents))
            {
                // 검진 결과 중 대장암 예방검진 결과 내용이 없는 경우 null을 반환해 대장암 예방검진 데이터를 불러오지 못하게 함
                return null;
            }

            var colorectalCancer = JsonConvert.DeserializeObject<ColorectalCancerResult>(resultContents);
            string readingDoctorId;
            DateTime readingDate;

            // Doctor choice order: a negative occult blood result uses the occult blood reader;
            // otherwise an entered colonoscopy reader with the in-clinic exam place wins;
            // otherwise any occult blood reader; otherwise nothing can be printed.
            if (OccultBlood.ExamResult.Negative.Equals(colorectalCancer.OccultBloodExamResult))
            {
                // 잠혈반응이 없는 경우에는 분변잠혈검사의 판독 의사와 판독 일자를 사용
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                readingDate = colorectalCancer.ColorectalCancerObResultDate.ToDate("99981231");
            }
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerCsDoctorUserID) && Colonoscopy.ExamPlace.In.Equals(colorectalCancer.ColonoscopyExamPlace))
            {
                // 대장내시경 판독의가 입력되어 있고 실시장소가 '내원'인 경우에는 대장내시경검사의 판독 의사와 판독 일자를 사용
                readingDoctorId = colorectalCancer.ColorectalCancerCsDoctorUserID;
                readingDate = colorectalCancer.ColorectalCancerCsResultDate.ToDate("99981231");
            }
            else if (!string.IsNullOrWhiteSpace(colorectalCancer.ColorectalCancerObDoctorUserID))
            {
                // 잠혈반응이 있음에도 대장내시경을 시행하지 않은 경우에는 분변잠혈검사의 판독 의사와 판독 일자를 사용
                readingDoctorId = colorectalCancer.ColorectalCancerObDoctorUserID;
                readingDate = colorectalCancer.ColorectalCancerObResultDate.ToDate("99981231");
            }
            else
            {
                // 검진의사를 판단할 수 없는 경우, 대장암 예방 검진 결과지에 기록할 검진의사 정보가 없으므로 null 반환
                MessageBox.Show(Messages.NoColorectalCancerDoctor);
                return null;
            }

            // An ID not found among Library.Users gives an empty User, so the license, name and ID
            // fields come from its defaults instead of throwing; more than one match makes
            // SingleOrDefault throw.
            var doctor = Library.Users.SingleOrDefault(u => u.UserId == readingDoctorId) ?? new User();

            // Each section flag needs both a recorded judgment code and its print item, so a
            // selected item with no judgment still hides that section.
            var bizModel = new ColorectalCancerPrintModel
            {
                ColorectalCancerIsOccultBlood = !string.IsNullOrWhiteSpace(colorectalCancer.ObColorectalCancerResult) && checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.ColorectalCancerFitResult),
                ColorectalCancerIsColonoscopy = !string.IsNullOrWhiteSpace(colorectalCancer.CsColorectalCancerResult) && checkup.CheckupPrintItems.Contains(CheckupPrintItemTypes.ColorectalCancerCsResult),
                ColorectalCancerObExamDate = $"{colorectalCancer.OccultBloodExamDate.ToDate("99981231"):yyyy년 MM월 dd일}",
                ColorectalCancerCsExamDate = $"{colorectalCancer.ColonoscopyExamDate.ToDate("99981231"):yyyy년 MM월 dd일}",
                ColorectalCancerObOpinionHtml = GetColorectalCancerObOpinionHtml(colorectalCancer),
                ColorectalCancerCsOpinionHtml = GetColorectalCancerCsOpinionHtml(colorectalCancer),
                ColorectalCancerObJudgment = GetColorectalCancerObJudgment(colorectalCancer),
                ColorectalCancerCsJudgment = GetColorectalCancerCsJudgment(colorectalCancer),
                ColorectalCancerBiospyHtml = GetColorectalCancerBiospyHtml(colorectalCancer),
                ColorectalCancerObRecommendationHtml = GetRecommendationHtml("분변잠혈검사", colorectalCancer.ObColorectalCancerRecommendation),
                ColorectalCancerCsRecommendationHtml = GetRecommendationHtml("대장내시경검사", colorectalCancer.CsColorectalCancerRecommendation),
                ColorectalCancerResultDate = $"{readingDate:yyyy년 MM월 dd일(ddd)}",
                ColorectalCancerDoctorLicense = doctor.LicenseId,
                ColorectalCancerDoctorName = doctor.Name,
                ColorectalCancerDoctorId = doctor.UserId,
                ColorectalCancerNoticeDate = checkup.ResultNotificationDate == DateTime.MinValue ?
                                                $"{DateTime.Today:yyyy년 MM월 dd일(ddd)}" :
                                                $"{checkup.ResultNotificationDate:yyyy년 MM월 dd일(ddd)}"
            };

            // Date fields use formatted strings, e.g. a reading date of 2 March with (ddd) adds
            // the abbreviated day name in the current culture.
            return bizModel;
        }

        #endregion Method(s)
    }
}
