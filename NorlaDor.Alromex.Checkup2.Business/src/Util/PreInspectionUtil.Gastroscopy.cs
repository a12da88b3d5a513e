/*
 * Runs pre-inspection rules on a checkup's stomach endoscopy data and, in YF001, on the
 * fee-included flags across several cancer results. Each method takes a Checkup and pulls the
 * typed result it needs through CheckupUtil.GetCheckupResult. It collects the names of the fields
 * that trip its rule into a list, then passes a result type and that list to
 * GetPreInspectionResult from elsewhere in the partial class. All methods share one return
 * convention: an empty list yields 부적합 with null, and a non-empty list yields 확인자료필요 with the
 * list. The methods after YF001 also return 적합 early when no 위암 result exists, and none of them
 * keep state, so they can be called in any order.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using System.Collections.Generic;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// 예비조사 유틸클래스.
    /// </summary>
    public static partial class PreInspectionUtil
    {
        /// <summary>
        /// 수검공통 기본질문.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult YF001(Checkup checkup)
        {
            // This fixed combination of checkup detail types is the only way YF001 can reach 적합:
            // none of the five listed types, plus 심전도_검사. Every other path ends in 부적합 or 확인자료필요.
            if (!checkup.CheckupDetails.Contains(CheckupDetailTypes.인터넷_저선량방사선_CT_CTS_검진)
                && !checkup.CheckupDetails.Contains(CheckupDetailTypes.음향_임피던스_골밀도_검사)
                && !checkup.CheckupDetails.Contains(CheckupDetailTypes.저선량방사선_CT_CTS_검진)
                && !checkup.CheckupDetails.Contains(CheckupDetailTypes.갑상선_초음파_검사)
                && !checkup.CheckupDetails.Contains(CheckupDetailTypes.경부초음파_검사)
                && checkup.CheckupDetails.Contains(CheckupDetailTypes.심전도_검사))
            {
                // Both of these conditions must also hold. If the outer test passes but this one
                // fails, the method falls through to the fee checks below rather than returning.
                if (checkup.OccultBloodExamType.Equals(CancerSharingTypes.미실시)
                    && checkup.ColonoscopyType.In(CancerSharingTypes.일반, CancerSharingTypes.의료급여1종))
                {
                    // A null list goes with 적합, as it does with 부적합 everywhere in this class; only
                    // 확인자료필요 carries field names.
                    return GetPreInspectionResult(PreInspectionResultType.적합, null);
                }
            }

            // existsStomachCancer becomes true when any of the six results below has its fee flag
            // equal to Yes, not only the stomach one.
            var existsStomachCancer = false;
            // target keeps the field name of the first present result whose fee flag is not Yes.
            // The IsNullOrEmpty guards stop later results from overwriting it, so the order of the
            // blocks below decides which name is reported.
            var target = string.Empty;

            // Each block is skipped entirely when GetCheckupResult gives null for its category, so
            // an absent result neither sets the flag nor supplies a target.
            var stomachCancer = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);
            if (stomachCancer != null)
            {
                if (Constants.YesOrNo.Yes.Equals(stomachCancer.StomachCancerIncludingFee))
                {
                    existsStomachCancer = true;
                }
                else if (string.IsNullOrEmpty(target))
                {
                    target = "StomachCancerIncludingFee";
                }
            }

            var breastCancer = CheckupUtil.GetCheckupResult<BreastCancer>(checkup, CheckupResultCategoryDetailTypes.유방암);
            if (breastCancer != null)
            {
                if (Constants.YesOrNo.Yes.Equals(breastCancer.BreastCancerFeeIncluded))
                {
                    existsStomachCancer = true;

                }
                else if (string.IsNullOrEmpty(target))
                {
                    target = "BreastCancerFeeIncluded";
                }
            }

            var colorectalCancer = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.대장암);
            if (colorectalCancer != null)
            {
                if (Constants.YesOrNo.Yes.Equals(colorectalCancer.ColorectalCancerIncludingFee))
                {
                    existsStomachCancer = true;

                }
                else if (string.IsNullOrEmpty(target))
                {
                    target = "ColorectalCancerIncludingFee";
                }
            }

            // The ultrasound and AFP categories are read as separate LiverCancer results but
            // report the same field name, so either one can supply LiverCancerFeeIncluded as
            // target.
            var liverCancer = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, CheckupResultCategoryDetailTypes.간암_간담관암1단계_간초음파검사);
            if (liverCancer != null)
            {
                if (Constants.YesOrNo.Yes.Equals(liverCancer.LiverCancerFeeIncluded))
                {
                    existsStomachCancer = true;

                }
                else if (string.IsNullOrEmpty(target))
                {
                    target = "LiverCancerFeeIncluded";
                }
            }

            var liverCancerAfp = CheckupUtil.GetCheckupResult<LiverCancer>(checkup, CheckupResultCategoryDetailTypes.간암_간담관암1단계_AFP검사);
            if (liverCancerAfp != null)
            {
                if (Constants.YesOrNo.Yes.Equals(liverCancerAfp.LiverCancerFeeIncluded))
                {
                    existsStomachCancer = true;

                }
                else if (string.IsNullOrEmpty(target))
                {
                    target = "LiverCancerFeeIncluded";
                }
            }

            var cervicalCancer = CheckupUtil.GetCheckupResult<CervicalCancer>(checkup, CheckupResultCategoryDetailTypes.자궁경부암);
            if (cervicalCancer != null)
            {
                if (Constants.YesOrNo.Yes.Equals(cervicalCancer.CervicalCancerFeeIncluded))
                {
                    existsStomachCancer = true;

                }
                else if (string.IsNullOrEmpty(target))
                {
                    target = "CervicalCancerFeeIncluded";
                }
            }

            // At most one name is ever added, so this list holds zero or one entry. Example: a
            // stomach result with a non-Yes flag and a colorectal result with Yes gives target
            // StomachCancerIncludingFee, but existsStomachCancer is true, so the list stays empty
            // and the result is 부적합.
            var missings = new List<string>();
            // A single Yes anywhere cancels the report, even when several other present results
            // have fee flags that are not Yes.
            if (!existsStomachCancer && !string.IsNullOrEmpty(target))
            {
                missings.Add(target);
            }

            // With no fee result present at all, target stays empty and the method returns 부적합.
            // Example: stomach and breast results both present without Yes list
            // StomachCancerIncludingFee and return 확인자료필요.
            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 위일반내시경검사 확인.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G201(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            // A missing 위암 result returns 적합 immediately, so the field reads below never touch a
            // null result; the same guard opens every method after this one.
            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            // missings collects field names that need supporting data, and it stays empty unless
            // the rule below fires.
            var missings = new List<string>();
            // The three opinion slots are tested against the same code list through In, and one
            // match in any slot is enough. Only then is the result field examined.
            if (data.GastroscopeOpinion1.In("6", "71", "72", "8", "9")
                || data.GastroscopeOpinion2.In("6", "71", "72", "8", "9")
                || data.GastroscopeOpinion3.In("6", "71", "72", "8", "9"))
            {
                // Only the value "4" is flagged, and the field name is added once however many
                // slots matched.
                if ("4".Equals(data.GsGastricStomachCancerResult))
                {
                    missings.Add("GsGastricStomachCancerResult");
                }
            }

            // Example: GastroscopeOpinion2 matching the list with GsGastricStomachCancerResult "4"
            // yields 확인자료필요 listing that field; any other result value yields 부적합.
            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 판독소견(1차,2차,3차)명시여부 확인.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G202(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();
            // Each slot is checked on its own. An empty opinion is flagged only when at least one
            // of that slot's eight site flags equals Yes, so GastroscopeOpinionN pairs with the
            // site fields ending in N.
            if (string.IsNullOrEmpty(data.GastroscopeOpinion1))
            {
                if (Constants.YesOrNo.Yes.Equals(data.GsGastricFundus1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricBody1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAntral1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricCardia1)
                    || Constants.YesOrNo.Yes.Equals(data.GsLesserCurvature1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGreaterCurvature1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAnteriorWall1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricPosteriorWall1))
                {
                    missings.Add("GastroscopeOpinion1");
                }
            }

            if (string.IsNullOrEmpty(data.GastroscopeOpinion2))
            {
                if (Constants.YesOrNo.Yes.Equals(data.GsGastricFundus2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricBody2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAntral2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricCardia2)
                    || Constants.YesOrNo.Yes.Equals(data.GsLesserCurvature2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGreaterCurvature2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAnteriorWall2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricPosteriorWall2))
                {
                    missings.Add("GastroscopeOpinion2");
                }
            }

            if (string.IsNullOrEmpty(data.GastroscopeOpinion3))
            {
                if (Constants.YesOrNo.Yes.Equals(data.GsGastricFundus3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricBody3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAntral3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricCardia3)
                    || Constants.YesOrNo.Yes.Equals(data.GsLesserCurvature3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGreaterCurvature3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAnteriorWall3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricPosteriorWall3))
                {
                    missings.Add("GastroscopeOpinion3");
                }
            }

            // Up to three names can be returned. Example: an empty opinion 1 with GsGastricBody1
            // Yes, and an empty opinion 3 with no site flag Yes, lists only GastroscopeOpinion1.
            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 판독소견 부위별 판정 여부 확인.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G204(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();
            // A slot is flagged when its opinion matches the code list and all eight site flags
            // for that slot equal No. Any flag holding something other than No keeps the slot from
            // being flagged.
            if (data.GastroscopeOpinion1.In("21", "22", "23", "3", "4", "5", "6", "71", "72", "8")
                && Constants.YesOrNo.No.Equals(data.GsGastricFundus1)
                && Constants.YesOrNo.No.Equals(data.GsGastricBody1)
                && Constants.YesOrNo.No.Equals(data.GsGastricAntral1)
                && Constants.YesOrNo.No.Equals(data.GsGastricCardia1)
                && Constants.YesOrNo.No.Equals(data.GsLesserCurvature1)
                && Constants.YesOrNo.No.Equals(data.GsGreaterCurvature1)
                && Constants.YesOrNo.No.Equals(data.GsGastricAnteriorWall1)
                && Constants.YesOrNo.No.Equals(data.GsGastricPosteriorWall1))
            {
                // The reported key is the group name GastroscopeOpinionGroupN rather than one
                // field, and G205 and G206 report the same keys.
                missings.Add("GastroscopeOpinionGroup1");
            }

            if (data.GastroscopeOpinion2.In("21", "22", "23", "3", "4", "5", "6", "71", "72", "8")
                    && Constants.YesOrNo.No.Equals(data.GsGastricFundus2)
                    && Constants.YesOrNo.No.Equals(data.GsGastricBody2)
                    && Constants.YesOrNo.No.Equals(data.GsGastricAntral2)
                    && Constants.YesOrNo.No.Equals(data.GsGastricCardia2)
                    && Constants.YesOrNo.No.Equals(data.GsLesserCurvature2)
                    && Constants.YesOrNo.No.Equals(data.GsGreaterCurvature2)
                    && Constants.YesOrNo.No.Equals(data.GsGastricAnteriorWall2)
                    && Constants.YesOrNo.No.Equals(data.GsGastricPosteriorWall2))
            {
                missings.Add("GastroscopeOpinionGroup2");
            }

            if (data.GastroscopeOpinion3.In("21", "22", "23", "3", "4", "5", "6", "71", "72", "8")
                    && Constants.YesOrNo.No.Equals(data.GsGastricFundus3)
                    && Constants.YesOrNo.No.Equals(data.GsGastricBody3)
                    && Constants.YesOrNo.No.Equals(data.GsGastricAntral3)
                    && Constants.YesOrNo.No.Equals(data.GsGastricCardia3)
                    && Constants.YesOrNo.No.Equals(data.GsLesserCurvature3)
                    && Constants.YesOrNo.No.Equals(data.GsGreaterCurvature3)
                    && Constants.YesOrNo.No.Equals(data.GsGastricAnteriorWall3)
                    && Constants.YesOrNo.No.Equals(data.GsGastricPosteriorWall3))
            {
                missings.Add("GastroscopeOpinionGroup3");
            }

            // Example: GastroscopeOpinion1 matching the list with all slot 1 site flags No lists
            // GastroscopeOpinionGroup1, while the same opinion with GsGastricCardia1 Yes lists
            // nothing for that slot.
            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 판독소견 부위별 판정 여부 확인.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G205(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();
            // A slot is flagged when at least one of GsGastricFundus, GsGastricBody,
            // GsGastricAntral and GsGastricCardia is Yes while the other four flags of that slot
            // all equal No. The opinion value itself is not read here.
            if ((Constants.YesOrNo.Yes.Equals(data.GsGastricFundus1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricBody1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAntral1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricCardia1))
                && Constants.YesOrNo.No.Equals(data.GsLesserCurvature1)
                && Constants.YesOrNo.No.Equals(data.GsGreaterCurvature1)
                && Constants.YesOrNo.No.Equals(data.GsGastricAnteriorWall1)
                && Constants.YesOrNo.No.Equals(data.GsGastricPosteriorWall1))
            {
                missings.Add("GastroscopeOpinionGroup1");
            }

            if ((Constants.YesOrNo.Yes.Equals(data.GsGastricFundus2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricBody2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAntral2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricCardia2))
                && Constants.YesOrNo.No.Equals(data.GsLesserCurvature2)
                && Constants.YesOrNo.No.Equals(data.GsGreaterCurvature2)
                && Constants.YesOrNo.No.Equals(data.GsGastricAnteriorWall2)
                && Constants.YesOrNo.No.Equals(data.GsGastricPosteriorWall2))
            {
                missings.Add("GastroscopeOpinionGroup2");
            }

            if ((Constants.YesOrNo.Yes.Equals(data.GsGastricFundus3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricBody3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAntral3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricCardia3))
                && Constants.YesOrNo.No.Equals(data.GsLesserCurvature3)
                && Constants.YesOrNo.No.Equals(data.GsGreaterCurvature3)
                && Constants.YesOrNo.No.Equals(data.GsGastricAnteriorWall3)
                && Constants.YesOrNo.No.Equals(data.GsGastricPosteriorWall3))
            {
                missings.Add("GastroscopeOpinionGroup3");
            }


            // Example: GsGastricBody2 Yes with GsLesserCurvature2, GsGreaterCurvature2,
            // GsGastricAnteriorWall2 and GsGastricPosteriorWall2 all No lists
            // GastroscopeOpinionGroup2. Setting any of those four to Yes clears it.
            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 판독소견 부위별 판정 여부 확인.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G206(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();
            // The two groups of four flags swap roles compared with G205. For a given slot, G205
            // and G206 cannot both flag it, because one needs the curvature and wall flags all No
            // and the other needs one of them Yes.
            if ((Constants.YesOrNo.Yes.Equals(data.GsLesserCurvature1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGreaterCurvature1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAnteriorWall1)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricPosteriorWall1))
                && Constants.YesOrNo.No.Equals(data.GsGastricFundus1)
                && Constants.YesOrNo.No.Equals(data.GsGastricBody1)
                && Constants.YesOrNo.No.Equals(data.GsGastricAntral1)
                && Constants.YesOrNo.No.Equals(data.GsGastricCardia1))
            {
                missings.Add("GastroscopeOpinionGroup1");
            }

            if ((Constants.YesOrNo.Yes.Equals(data.GsLesserCurvature2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGreaterCurvature2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAnteriorWall2)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricPosteriorWall2))
                && Constants.YesOrNo.No.Equals(data.GsGastricFundus2)
                && Constants.YesOrNo.No.Equals(data.GsGastricBody2)
                && Constants.YesOrNo.No.Equals(data.GsGastricAntral2)
                && Constants.YesOrNo.No.Equals(data.GsGastricCardia2))
            {
                missings.Add("GastroscopeOpinionGroup2");
            }

            if ((Constants.YesOrNo.Yes.Equals(data.GsLesserCurvature3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGreaterCurvature3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricAnteriorWall3)
                    || Constants.YesOrNo.Yes.Equals(data.GsGastricPosteriorWall3))
                && Constants.YesOrNo.No.Equals(data.GsGastricFundus3)
                && Constants.YesOrNo.No.Equals(data.GsGastricBody3)
                && Constants.YesOrNo.No.Equals(data.GsGastricAntral3)
                && Constants.YesOrNo.No.Equals(data.GsGastricCardia3))
            {
                missings.Add("GastroscopeOpinionGroup3");
            }

            // As in G205, the three slots are independent, so the list can name one, two or all
            // three groups.
            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 판독소견 금지소견("Gastroscope opinion ETC" 값이 표시된 하위항목 선택 시) 발생여부 확인.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G207(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();

            // The rule applies only when at least one opinion slot holds "9". Otherwise the list
            // stays empty and the result is 부적합.
            if ("9".Equals(data.GastroscopeOpinion1)
                || "9".Equals(data.GastroscopeOpinion2)
                || "9".Equals(data.GastroscopeOpinion3))
            {
                // All eight listed flags, GastroscopeOpinionEtc included, must equal No for the
                // check to fire. A single Yes, or any value other than No, suppresses it.
                if (Constants.YesOrNo.No.Equals(data.GsGastricVarix)
                    && Constants.YesOrNo.No.Equals(data.GsEsophagitis)
                    && Constants.YesOrNo.No.Equals(data.GsEsophagealSubmucosalTumor)
                    && Constants.YesOrNo.No.Equals(data.GsEsophagealCancer)
                    && Constants.YesOrNo.No.Equals(data.GsDuodenalUlcer)
                    && Constants.YesOrNo.No.Equals(data.GsMalignantDuodenalTumor)
                    && Constants.YesOrNo.No.Equals(data.GsDuodenalSubmucosalTumor)
                    && Constants.YesOrNo.No.Equals(data.GastroscopeOpinionEtc))
                {
                    // Only one key is added, whatever number of slots hold "9".
                    missings.Add("gastroscopeOpinionEtc");
                }
            }

            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 위암 위내시경검사에서 판독소견(조직검사결과)이 '5. 미실시'인 경우 비고사항(=보류사유) 미기재.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult G001(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();
            // Both conditions are needed. A result of "5" with a null or empty
            // GsGastricStomachCancerResultEtc is flagged, while any text in that field or any
            // other result value leaves the list empty.
            if ("5".Equals(data.GsGastricStomachCancerResult)
                    && string.IsNullOrEmpty(data.GsGastricStomachCancerResultEtc))
            {
                missings.Add("GsGastricStomachCancerResultEtc");
            }

            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }

        /// <summary>
        /// 위암 위내시경 검사결과 수검일 시점 오류.
        /// </summary>
        /// <param name="checkup">검진.</param>
        /// <returns>예비조사 결과.</returns>
        public static PreInspectionResult YG001(Checkup checkup)
        {
            var data = CheckupUtil.GetCheckupResult<StomachCancer>(checkup, CheckupResultCategoryDetailTypes.위암);

            if (data == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.적합, null);
            }

            var missings = new List<string>();
            // Both dates go through ToDate with the same argument, and a Compare below zero means
            // the result date is earlier than the exam date. A result dated one day before the
            // exam is flagged, while the same day or a later one is not.
            if (System.DateTime.Compare(data.StomachCancerGsResultDate.ToDate("99981231"), data.GastroscopeExamDate.ToDate("99981231")) < 0)
            {
                missings.Add("StomachCancerGsResultDate");
            }

            return missings.Count <= 0
                ? GetPreInspectionResult(PreInspectionResultType.부적합, null)
                : GetPreInspectionResult(PreInspectionResultType.확인자료필요, missings);
        }
    }
}
