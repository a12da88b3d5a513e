/*
 * Runs pre-inspection rule checks over a checkup's colorectal and liver cancer results. There is
 * one public static method per rule code; each takes a Model.Checkup and returns a
 * PreInspectionResult built by GetPreInspectionResult. Each method first fetches its result
 * section through CheckupUtil.GetCheckupResult and returns 쿼리조회불가 when that section is null; the
 * K4xx rules also do so when ColonoscopyType is not CC1 or CC2. Otherwise it gathers offending
 * field names or keys into a local list. It returns 검진항목품질안내 with that list when the list is
 * non-empty, or 정상 when it is empty. The methods share no state and can be called in any order.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    ///  정검 루틴 유틸
    /// </summary>
    public static partial class PreInspectionUtil
    {
        /// <summary>
        /// 정밀검사 C형 내시경 결과 선별검사 평가오류 확인
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult K401(Model.Checkup checkup)
        {
            // Rules K401 to K404 apply only to colonoscopy types CC1 and CC2. Any other type ends
            // the rule with 쿼리조회불가 before any field is read, which is a different result from 정상,
            // so a skipped rule is not reported as a pass.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.CC1, CancerSharingTypes.CC2))
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            // The colorectal section is read under the 대장암 category. A null from GetCheckupResult
            // is handled exactly like an unsupported colonoscopy type.
            var colorectalCancer = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.대장암);

            if (colorectalCancer == null)
            {
                // Returning here keeps every field access below free of a null section, so the
                // conditions only ever compare field values.
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            // Collects the names of flagged fields. Its count alone decides between the two final
            // results, and it is handed on only when it is non-empty.
            var errorItems = new List<string>();

            //Q1. 조직검사가 필요하고 C형 대장 조직검사 결과가 '1' 또는 '2'인데 대장암 C형 진료필증 선별검사 결과가 '4'인가? -> 평가오류
            if (YesOrNo.Yes.Equals(colorectalCancer.ColonBiospyNeed)
                && colorectalCancer.ColonBiospyResult.In("1", "2")
                && "4".Equals(colorectalCancer.CsColorectalCancerResult)) // Q1
            {
                // All three conditions must hold: ColonBiospyNeed is Yes, the biopsy result is '1'
                // or '2', and CsColorectalCancerResult is exactly '4'. For example, need Yes,
                // biopsy '2' and screening '4' is flagged, while need No with the same values
                // passes. The key comes from nameof, so renaming the property changes the reported
                // key.
                errorItems.Add(nameof(colorectalCancer.CsColorectalCancerResult));
            }

            // The result type depends only on whether anything was flagged, not on which field;
            // the list goes to GetPreInspectionResult only in the error branch.
            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 정밀검사 C형 내시경 결과 선별검사 평가오류 확인
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult K402(Model.Checkup checkup)
        {
            // Same applicability guard as K401: only CC1 or CC2 colonoscopies are checked, and
            // anything else is reported as 쿼리조회불가.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.CC1, CancerSharingTypes.CC2))
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var colorectalCancer = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.대장암);

            if (colorectalCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //Q2. C형 조직검사 결과가 '2'~'6' 중 하나이면서 대장암 C형 진료필증 선별검사 결과가 '1'인가? -> 평가오류
            if (colorectalCancer.ColonBiospyResult.In("2", "3", "4", "5", "6")
                && "1".Equals(colorectalCancer.CsColorectalCancerResult)) // Q2
            {
                // Unlike K401, this rule does not look at ColonBiospyNeed. A biopsy result from
                // '2' to '6' together with a screening result of '1' is flagged: '5' with '1' is
                // flagged, while '1' with '1' or '7' with '1' passes. The comparisons are exact
                // string matches, so padded or differently formatted values never match.
                errorItems.Add(nameof(colorectalCancer.CsColorectalCancerResult));
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 정밀검사 C형 내시경 결과 선별검사 평가오류 확인
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult K403(Model.Checkup checkup)
        {
            // Same CC1 or CC2 guard; the checks below assume the colonoscopy type has already
            // passed it.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.CC1, CancerSharingTypes.CC2))
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var colorectalCancer = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.대장암);

            if (colorectalCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            // Q3. C형 대장 조직결과가 '6'인데 조직검사 결과 항목 중 대장의 세부병변 조직검사 결과가 모두 '아니오' 인가?
            if ("6".Equals(colorectalCancer.ColonBiospyResult)
                && YesOrNo.No.Equals(colorectalCancer.CbAdenocarcinomaWell)
                && YesOrNo.No.Equals(colorectalCancer.CbAdenocarcinomaModerately)
                && YesOrNo.No.Equals(colorectalCancer.CbAdenocarcinomaPoorly)
                && YesOrNo.No.Equals(colorectalCancer.CbMucinousCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbSignetRingCellCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbAdenosquamousCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbSquamousCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbSmallCellCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbLargeCellCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbUndifferentiatedCarcinoma)
                && YesOrNo.No.Equals(colorectalCancer.CbMlignantLymphoma)
                && YesOrNo.No.Equals(colorectalCancer.CbNeuroendocrineTumor))
            {
                // Flags a biopsy result of '6' only when all twelve detailed lesion flags equal
                // YesOrNo.No. One flag that is Yes, or that holds anything other than YesOrNo.No
                // such as null, makes the && chain false, and the rule passes. A fixed key rather
                // than a property name is recorded, so callers receive 'colon-biospy-cancer' for
                // this case.
                errorItems.Add("colon-biospy-cancer");
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 정밀검사 C형 내시경 결과 선별검사 평가오류 확인
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult K404(Model.Checkup checkup)
        {
            // Same CC1 or CC2 guard as the other colonoscopy rules in this class.
            if (!checkup.ColonoscopyType.In(CancerSharingTypes.CC1, CancerSharingTypes.CC2))
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var colorectalCancer = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.대장암);

            if (colorectalCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            // Q4. C형 병리 확진검사 결과기록 '기타'인데 조직검사 결과 항목 중 대장의 세부병변 조직검사 결과가 모두 '아니오' 인가?
            if ("7".Equals(colorectalCancer.ColonBiospyResult)
                && YesOrNo.No.Equals(colorectalCancer.CbEtcNeuroendocrineTumor)
                && YesOrNo.No.Equals(colorectalCancer.CbEtcNonEpithelialTumor)
                && YesOrNo.No.Equals(colorectalCancer.CbEtcAnalCancer)
                && YesOrNo.No.Equals(colorectalCancer.CbEtcTerminalIleumCancer)
                && YesOrNo.No.Equals(colorectalCancer.ColonBiospyEtc))
            {
                // Same pattern as K403, but for a biopsy result of '7' and the five Etc flags,
                // ColonBiospyEtc included. All five must equal YesOrNo.No for 'colon-biospy-etc'
                // to be added, and any single other value lets the rule pass.
                errorItems.Add("colon-biospy-etc");
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 알파페토단백 정성검사 결과가 '1'이고 간암에 대한 전체 진료필증 결과가 '1'이 아니면서 진료필증 판정 중 '1'이 있는 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J001(Model.Checkup checkup)
        {
            // Chooses which liver section to read. It picks 간암1차 when CheckupDetails contains that
            // detail, and 간암2차 otherwise, even when the checkup lists neither; in that case the
            // lookup may come back null and the rule ends as 쿼리조회불가.
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            // The same two-line section selection is repeated in each liver rule in this class, so
            // a change to how the section is picked has to be made in each of them.
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //알파페토단백 정성검사 결과가 '1'이고 간암에 대한 전체 진료필증이 '1'이 아닌 경우
            if ("1".Equals(liverCancer.AlphaFetoproteinQualitativeResult) && !"1".Equals(liverCancer.LiverCancerEntireResult))
            {
                // Reached only when the qualitative AFP result is '1' and the overall result is
                // anything but '1'. That includes null, because "1".Equals(null) is false. Any of
                // the seven opinion slots holding '1' then flags LiverCancerEntireResult. For
                // example, qualitative '1', overall '2' and Opinion4 '1' is flagged, and so is
                // overall null with the same opinion.
                if ("1".Equals(liverCancer.LiverCancerOpinion1)
                    || "1".Equals(liverCancer.LiverCancerOpinion2)
                    || "1".Equals(liverCancer.LiverCancerOpinion3)
                    || "1".Equals(liverCancer.LiverCancerOpinion4)
                    || "1".Equals(liverCancer.LiverCancerOpinion5)
                    || "1".Equals(liverCancer.LiverCancerOpinion6)
                    || "1".Equals(liverCancer.LiverCancerOpinion7)) // Q1
                {
                    errorItems.Add(nameof(liverCancer.LiverCancerEntireResult));
                }
            }

            // At most one entry can be added in this rule, so the error branch always carries the
            // single overall-result name.
            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 간암에 대한 전체 진료필증 평가결과가 NULL 인가?
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J002(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            // An empty string counts the same as null here, so a blank overall result is flagged
            // just like a missing one.
            if (string.IsNullOrEmpty(liverCancer.LiverCancerEntireResult))
            {
                // This is the only condition in J002, so the rule's outcome mirrors whether the
                // overall result has any text.
                errorItems.Add(nameof(liverCancer.LiverCancerEntireResult));
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// '알파페토단백 검사방법'이 '정성검사'이고 '알파페토단백 정성 검사결과'가 NULL 이면서 간암에 대한 전체 진료필증 결과가 NULL 이 아닌 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J003(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            // Flags a missing qualitative AFP result only when the method is '1' and the overall
            // result is filled in. With an empty overall result this part passes, and J002 is the
            // rule that reports the overall result instead.
            if ("1".Equals(liverCancer.AlphaFetoproteinMethod)
                && string.IsNullOrEmpty(liverCancer.AlphaFetoproteinQualitativeResult) 
                && !string.IsNullOrEmpty(liverCancer.LiverCancerEntireResult))
            {
                errorItems.Add(nameof(liverCancer.AlphaFetoproteinQualitativeResult));
            }

            // This second check runs whether or not the first one fired, so one call can report up
            // to three items. It applies when any opinion slot is '7', and a null slot simply does
            // not match.
            if ("7".Equals(liverCancer.LiverCancerOpinion1)
                || "7".Equals(liverCancer.LiverCancerOpinion2)
                || "7".Equals(liverCancer.LiverCancerOpinion3)
                || "7".Equals(liverCancer.LiverCancerOpinion4)
                || "7".Equals(liverCancer.LiverCancerOpinion5)
                || "7".Equals(liverCancer.LiverCancerOpinion6)
                || "7".Equals(liverCancer.LiverCancerOpinion7)) // 진료필증판정 Not NULL 이고 의심이 있는 경우
            {
                //임상소견으로 의심되는 간암의 병변위치가 하나도 없음                
                if (YesOrNo.No.Equals(liverCancer.LesionLocationOver1)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver2)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver3)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver4)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver5)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver6)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver7)
                    && YesOrNo.No.Equals(liverCancer.LesionLocationOver8))
                {
                    // Adds 'liver-lesion2' when all eight LesionLocationOver flags equal
                    // YesOrNo.No. A null or Yes flag anywhere leaves the chain false and adds
                    // nothing.
                    errorItems.Add("liver-lesion2");
                }

                // Independent of the lesion check above: passes as soon as one of the three doubt
                // lengths has text. For example, Opinion2 '7', all Over flags No and all three
                // lengths empty produces both 'liver-lesion2' and 'liver-doubt-length'.
                if (string.IsNullOrEmpty(liverCancer.LiverCancerDoubtLength1)
                    && string.IsNullOrEmpty(liverCancer.LiverCancerDoubtLength2)
                    && string.IsNullOrEmpty(liverCancer.LiverCancerDoubtLength3))
                {
                    errorItems.Add("liver-doubt-length");
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// '간암에 대한 진료필증 판정'이 '간암 의심'이고 '간의 종양'에서 결절의 위치가 NULL 인 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J004(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            // Same section selection as the other liver rules; a null result stops here before the
            // opinion slots are read.
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //진료필증판정 Not NULL 이고 의심이 있는 경우
            if ("6".Equals(liverCancer.LiverCancerOpinion1) ||
                "6".Equals(liverCancer.LiverCancerOpinion2) ||
                "6".Equals(liverCancer.LiverCancerOpinion3) ||
                "6".Equals(liverCancer.LiverCancerOpinion4) ||
                "6".Equals(liverCancer.LiverCancerOpinion5) ||
                "6".Equals(liverCancer.LiverCancerOpinion6) ||
                "6".Equals(liverCancer.LiverCancerOpinion7))
            {
                //판정 소견이 간암 의심이면서 (I.1 여부_1) 결절의 위치가 하나도 없음 (I.1 여부_2)
                if (YesOrNo.No.Equals(liverCancer.LesionLocation1) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation2) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation3) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation4) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation5) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation6) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation7) &&
                    YesOrNo.No.Equals(liverCancer.LesionLocation8))
                {
                    // Follows the same shape as the second part of J003, but triggers on opinion
                    // '6' and checks LesionLocation1 to LesionLocation8, recording
                    // 'liver-lesion1'. An opinion of '7' does not trigger this rule.
                    errorItems.Add("liver-lesion1");
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// '간암에 대한 진료필증 판정'이 '기타 상병 의심'이고 기타 간 병변이 모두 해당 없음인 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J005(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //판정 소견이 기타 상병이고 
            if ("8".Equals(liverCancer.LiverCancerOpinion1) ||
                "8".Equals(liverCancer.LiverCancerOpinion2) ||
                "8".Equals(liverCancer.LiverCancerOpinion3) ||
                "8".Equals(liverCancer.LiverCancerOpinion4) ||
                "8".Equals(liverCancer.LiverCancerOpinion5) ||
                "8".Equals(liverCancer.LiverCancerOpinion6) ||
                "8".Equals(liverCancer.LiverCancerOpinion7))
            {
                //모두 해당 없음인 경우
                if (YesOrNo.No.Equals(liverCancer.Cholangiectasis) &&
                    YesOrNo.No.Equals(liverCancer.HepaticCalcification) &&
                    YesOrNo.No.Equals(liverCancer.Ascites) &&
                    YesOrNo.No.Equals(liverCancer.EnlargedSpleen) &&
                    YesOrNo.No.Equals(liverCancer.HepaticPortalVein) &&
                    YesOrNo.No.Equals(liverCancer.GallBladderAbnormal) &&
                    YesOrNo.No.Equals(liverCancer.LiverCancerEtc))
                {
                    // When any opinion slot is '8', the seven other-finding flags, LiverCancerEtc
                    // among them, must not all be No. If every one equals YesOrNo.No,
                    // 'liver-opinion-etc' is added; one Yes or null flag lets the rule pass.
                    errorItems.Add("liver-opinion-etc");
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// '간암에 대한 정밀검사 판정'이 '기타 상병 의심'이고 기타를 선택할 경우 상병결과에 대한 명칭이 입력되지 않은 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J011(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //판정 소견이 기타 상병이고 
            if ("8".Equals(liverCancer.LiverCancerOpinion1) ||
                "8".Equals(liverCancer.LiverCancerOpinion2) ||
                "8".Equals(liverCancer.LiverCancerOpinion3) ||
                "8".Equals(liverCancer.LiverCancerOpinion4) ||
                "8".Equals(liverCancer.LiverCancerOpinion5) ||
                "8".Equals(liverCancer.LiverCancerOpinion6) ||
                "8".Equals(liverCancer.LiverCancerOpinion7))
            {
                //선택이 되었으나 명칭이 입력되지 않았음
                if (YesOrNo.Yes.Equals(liverCancer.LiverCancerEtc) &&
                    string.IsNullOrEmpty(liverCancer.LiverCancerEtcWrite))
                {
                    // Uses the same opinion '8' trigger as J005 but checks the free text:
                    // LiverCancerEtc Yes with LiverCancerEtcWrite null or empty is flagged. The
                    // key is written as a literal string, not through nameof, so renaming the
                    // property leaves this key unchanged.
                    errorItems.Add("LiverCancerEtcWrite");
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 알파페토단백 정량검사인데 결과점수, 정량단위, 표준치 중 NULL 인 항목이 있는 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J008(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //정량검사이고
            if (liverCancer.AlphaFetoproteinMethod.In("2", "3"))
            {
                // Methods '2' and '3' are both treated as quantitative. Each of the three fields
                // is checked on its own, so one call can report one, two or all three names; for
                // example, a score with no unit or standard adds the unit and standard names.
                // Method '1', null or any other value skips these checks.
                if (string.IsNullOrEmpty(liverCancer.AlphaFetoproteinScore))
                {
                    errorItems.Add(nameof(liverCancer.AlphaFetoproteinScore));
                }

                if (string.IsNullOrEmpty(liverCancer.AlphaFetoproteinQuantitativeUnit))
                {
                    errorItems.Add(nameof(liverCancer.AlphaFetoproteinQuantitativeUnit));
                }

                if (string.IsNullOrEmpty(liverCancer.AlphaFetoproteinStandard))
                {
                    errorItems.Add(nameof(liverCancer.AlphaFetoproteinStandard));
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 알파페토단백 검사결과가 양성이거나 결과점수가 표준치보다 큰 데 간암에 대한 전체 진료필증 결과가 '1'인 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J009(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //간암에 대한 전체진료필증 선택평가결과가 '1'인 경우
            if ("1".Equals(liverCancer.LiverCancerEntireResult))
            {
                //검사방법이 [정성(n)], [정량(정량단위/표준치 n)]
                switch (liverCancer.AlphaFetoproteinMethod)
                {
                    // Reached only when the overall result is '1'. For method '1', a qualitative
                    // result of '2' flags the overall result; any other qualitative value adds
                    // nothing.
                    case "1":
                        //[정성(+)]

                        if ("2".Equals(liverCancer.AlphaFetoproteinQualitativeResult))
                        {
                            errorItems.Add(nameof(liverCancer.LiverCancerEntireResult));
                        }

                        break;
                    // Methods '2' and '3' fall through to the shared numeric comparison below.
                    case "2":
                    case "3":
                        //[정량(정량단위/표준치 n)]

                        if (double.TryParse(liverCancer.AlphaFetoproteinScore, out var score)
                            && double.TryParse(liverCancer.AlphaFetoproteinStandard, out var standard)
                            && score > standard)
                        {
                            // Score and standard must both parse as doubles under current-culture
                            // rules; if either fails, nothing is flagged, and empty values are
                            // left to J008 to report. The comparison is strictly greater, so score
                            // 25 against standard 20 is flagged while 20 against 20 passes.
                            errorItems.Add(nameof(liverCancer.LiverCancerEntireResult));
                        }

                        break;
                    // Any other method, including null, reaches default and adds nothing.
                    default:
                        break;
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 간암에 대한 전체진료필증 결과가 '1'인데 진료필증 판정 중 '6' 또는 '7'이 있는 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult J010(Model.Checkup checkup)
        {
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //간암에 대한 전체진료필증의 결과가 '1'인 경우            
            if ("1".Equals(liverCancer.LiverCancerEntireResult))
            {
                //판정 소견 중 '6' 또는 '7'이 있는 경우 
                if (liverCancer.LiverCancerOpinion1.In("6", "7") ||
                    liverCancer.LiverCancerOpinion2.In("6", "7") ||
                    liverCancer.LiverCancerOpinion3.In("6", "7") ||
                    liverCancer.LiverCancerOpinion4.In("6", "7") ||
                    liverCancer.LiverCancerOpinion5.In("6", "7") ||
                    liverCancer.LiverCancerOpinion6.In("6", "7") ||
                    liverCancer.LiverCancerOpinion7.In("6", "7"))
                {
                    // With an overall result of '1', any opinion slot equal to '6' or '7' flags
                    // it. J001 checks the opposite pairing, an opinion of '1' with a non-'1'
                    // overall result.
                    errorItems.Add(nameof(liverCancer.LiverCancerEntireResult));
                }
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }

        /// <summary>
        /// 판정일자가 검진일자보다 빠른 경우
        /// </summary>
        /// <param name="checkup">검진</param>
        public static PreInspectionResult YJ001(Model.Checkup checkup)
        {
            // 간암에 대한 진료필증 정보가 없으면 안내하지 않음
            var isFirstLiverCancer = checkup.CheckupDetails.Contains(CheckupDetailTypes.간암1차);
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, isFirstLiverCancer ? CheckupResultCategoryDetailTypes.간암1차 : CheckupResultCategoryDetailTypes.간암2차);

            if (liverCancer == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.쿼리조회불가);
            }

            var errorItems = new List<string>();

            //간암에 대한 진료필증 판정일자와 검진일자 비교
            if (DateTime.Compare(liverCancer.LiverCancerJudgmentDate.ToDate("99981231"), liverCancer.LiverCancerCheckupDate.ToDate("99981231")) < 0)
            {
                // Both stored values are converted with ToDate using the same fallback argument,
                // and DateTime.Compare below zero means the judgment date is strictly earlier. A
                // judgment date one day before the checkup date is flagged, while equal dates
                // pass.
                errorItems.Add(nameof(liverCancer.LiverCancerJudgmentDate));
            }

            if (errorItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.검진항목품질안내, errorItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.정상);
            }
        }
    }
}
