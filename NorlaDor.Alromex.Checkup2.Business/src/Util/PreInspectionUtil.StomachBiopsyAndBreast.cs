/*
 * Applies pre-inspection rules to the stomach cancer and breast cancer sections of a checkup. Each
 * public method reads one section through Checkup.GetCheckupResult and returns Review_No when that
 * section is absent. Otherwise it collects the names of offending fields or field groups in a
 * list, then passes them to GetPreInspectionResult with Wrong, or returns Review_OK when the list
 * is empty. The methods share no state and do not call each other, so callers can run them in any
 * order.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using YesOrNo = NorlaDor.Alromex.Checkup2.Common.Constants.YesOrNo;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// 점검표 사전검수
    /// </summary>
    public static partial class PreInspectionUtil
    {
        #region 위암 사전검수
        /// <summary>
        /// YGF001 : 내시경 검사일 입력 체크
        /// </summary>
        public static PreInspectionResult YGF001(Checkup checkup)
        {
            // Each rule fetches the stomach section itself rather than taking it as an argument,
            // so it can be invoked alone with just the Checkup.
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            // A missing section yields Review_No rather than Wrong, so a checkup without this
            // section is not reported as having bad fields.
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            // Entries are property names taken with nameof, so they stay in step if the
            // StomachCancer properties are renamed.
            List<String> inValidItems = new List<string>();

            // 내시경 검사일 - 없거나 오늘보다 미래일자인 경우
            if (StringHelper.ToDateExact(checkupResult.GastroscopeExamDate, out DateTime value))
            {
                // Only a successfully parsed date reaches this comparison; the check compares
                // against DateTime.Today, so a date equal to today gives 0 and passes, while
                // tomorrow gives a positive result and is flagged.
                if (DateTime.Compare(value, DateTime.Today) > 0)
                {
                    inValidItems.Add(nameof(StomachCancer.GastroscopeExamDate));
                }
            }
            else
            {
                // A value that ToDateExact cannot parse is flagged under the same field name as a
                // future date, so the caller cannot tell the two cases apart from the result.
                inValidItems.Add(nameof(StomachCancer.GastroscopeExamDate));
            }


            // Every rule ends with this same branch: any collected name makes the result Wrong,
            // and an empty list makes it Review_OK.
            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// YGF002 : 내시경 시행 병원 체크
        /// </summary>
        public static PreInspectionResult YGF002(Checkup checkup)
        {
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // 내시경 시행 병원이름이 비어 있는 경우
            if (String.IsNullOrEmpty(checkupResult.GastroscopeExamPlace))
            {
                // IsNullOrEmpty does not treat whitespace as empty, so a place made only of spaces
                // passes this rule.
                inValidItems.Add(nameof(StomachCancer.GastroscopeExamPlace));
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// YGF003 : 의사 정보 체크
        /// </summary>
        public static PreInspectionResult YGF003(Checkup checkup)
        {
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // The three doctor checks are independent ifs, so one call can flag up to three fields
            // at once.
            if (String.IsNullOrEmpty(checkupResult.StomachCancerExamDoctorUserID))
            {
                inValidItems.Add(nameof(StomachCancer.StomachCancerExamDoctorUserID));
            }
            // The pathology doctor is only required when StomachBiospyNeed equals YesOrNo.Yes;
            // Equals is called on the constant, so a null flag simply counts as not needing a
            // biopsy and the doctor is not required.
            if (YesOrNo.Yes.Equals(checkupResult.StomachBiospyNeed) && String.IsNullOrEmpty(checkupResult.StomachCancerPathologyDoctorUserID))
            {
                inValidItems.Add(nameof(StomachCancer.StomachCancerPathologyDoctorUserID));
            }
            // The Gs doctor is required in every case, like the exam doctor, with no dependence on
            // the biopsy flag.
            if (String.IsNullOrEmpty(checkupResult.StomachCancerGsDoctorUserID))
            {
                inValidItems.Add(nameof(StomachCancer.StomachCancerGsDoctorUserID));
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// G301 : 위암 또는 의심
        /// </summary>
        public static PreInspectionResult G301(Checkup checkup)
        {
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // The rule fires only when the biopsy result is one of the eight listed codes and the
            // Gs gastric result is exactly "4"; "4".Equals on a null field returns false, so a
            // blank Gs result never fires the rule.
            if (checkupResult.StomachBiospyResult.In("1", "21", "22", "23", "3", "4", "5", "8") && "4".Equals(checkupResult.GsGastricStomachCancerResult))
            {
                // Both fields are flagged because the conflict lies in their combination, and
                // either one may be the entry to correct.
                inValidItems.Add(nameof(StomachCancer.GsGastricStomachCancerResult));
                inValidItems.Add(nameof(StomachCancer.StomachBiospyResult));
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// G302 : 위암 또는 의심
        /// </summary>
        public static PreInspectionResult G302(Checkup checkup)
        {
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // Codes "3", "4" and "5" also appear in the G301 list, but G301 pairs them with a Gs
            // result of "4" and this rule with "1", so a single record can fail at most one of the
            // two rules.
            if (checkupResult.StomachBiospyResult.In("3", "4", "5", "6", "7") && "1".Equals(checkupResult.GsGastricStomachCancerResult))
            {
                // As in G301, both sides of the conflicting pair are reported.
                inValidItems.Add(nameof(StomachCancer.GsGastricStomachCancerResult));
                inValidItems.Add(nameof(StomachCancer.StomachBiospyResult));
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// G303 : 조직검사 결과 : 위암 또는 의심
        /// </summary>
        public static PreInspectionResult G303(Checkup checkup)
        {
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // The rule fires only when the biopsy result is "7" and every listed subtype flag,
            // plus StomachBiospyCancer, equals YesOrNo.No; a flag that is null or holds any other
            // value breaks the chain, so an unanswered subtype lets the record pass.
            if ("7".Equals(checkupResult.StomachBiospyResult) &&
                YesOrNo.No.Equals(checkupResult.TubularAdenocarcinomaWell) &&
                YesOrNo.No.Equals(checkupResult.TubularAdenocarcinomaModerately) &&
                YesOrNo.No.Equals(checkupResult.TubularAdenocarcinomaPoorly) &&
                YesOrNo.No.Equals(checkupResult.PapillayAdenocarcinoma) &&
                YesOrNo.No.Equals(checkupResult.SignetRingCellCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.MucinousCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.AdenosquamousCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.SquamousCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.SmallCellCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.UndifferentiatedCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.NeuroendocrineTumor) &&
                YesOrNo.No.Equals(checkupResult.LowGradeGastricLymphoma) &&
                YesOrNo.No.Equals(checkupResult.HighGradeGastricLymphoma) &&
                YesOrNo.No.Equals(checkupResult.StomachBiospyCancer))
            {
                // A fixed group key is used instead of a property name, because the error concerns
                // the whole set of subtype flags rather than one field.
                inValidItems.Add("stomach-biospy-result-cancer");
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// G304 : 조직검사 결과 : 기타 질환
        /// </summary>
        public static PreInspectionResult G304(Checkup checkup)
        {
            StomachCancer checkupResult = checkup.GetCheckupResult<StomachCancer>(CheckupResultCategoryDetailTypes.StomachCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // The same all-No pattern as G303, applied to biopsy result "8" and its eight related
            // flags; one Yes or one unset flag makes the rule pass.
            if ("8".Equals(checkupResult.StomachBiospyResult) &&
                YesOrNo.No.Equals(checkupResult.NonEpithelialTumor) &&
                YesOrNo.No.Equals(checkupResult.SbEsophagitis) &&
                YesOrNo.No.Equals(checkupResult.SbEsophagealCarcinomas) &&
                YesOrNo.No.Equals(checkupResult.SbEsophagealSubmucosalTumor) &&
                YesOrNo.No.Equals(checkupResult.SbDuodenalUlcer) &&
                YesOrNo.No.Equals(checkupResult.DuodenalCarcinoma) &&
                YesOrNo.No.Equals(checkupResult.DuodenalSubmucosalTumor) &&
                YesOrNo.No.Equals(checkupResult.StomachBiospyEtc))
            {
                // A group key, again, names the whole set of flags at once.
                inValidItems.Add("stomach-biospy-result-etc");
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }
        #endregion

        #region 유방암 사전검수
        /// <summary>
        /// I005 : 실질 양상 미입력
        /// </summary>
        public static PreInspectionResult I005(Checkup checkup)
        {
            // The breast rules read their own section with the same lookup and return Review_No in
            // the same way when it is absent.
            BreastCancer checkupResult = checkup.GetCheckupResult<BreastCancer>(CheckupResultCategoryDetailTypes.BreastCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // 실질 양상 - 없는 경우 
            if (String.IsNullOrEmpty(checkupResult.ParenchymaDistribution))
            {
                // Only an empty or null value is flagged; the rule does not check that the value
                // is one of the allowed codes.
                inValidItems.Add(nameof(BreastCancer.ParenchymaDistribution));
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// I007 : 촬영부위 판독소견
        /// </summary>
        public static PreInspectionResult I007(Checkup checkup)
        {
            BreastCancer checkupResult = checkup.GetCheckupResult<BreastCancer>(CheckupResultCategoryDetailTypes.BreastCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // All three group checks run only for scanning site type "2" or "3"; any other value,
            // including null, skips them and the method returns Review_OK.
            if (checkupResult.BreastCancerScanningSiteType.In("2", "3"))
            {

                //촬영부위 판독소견 1-① 오른쪽
                bool resultLesion1A = false;
                //촬영부위 판독소견 1-②  왼쪽
                bool resultLesion1B = false;
                //촬영부위 판독소견 1-③  오른쪽 또는 왼쪽
                if (YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion1) || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion1)
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion1) || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion1) || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion1))
                {
                    // Group 1 counts as having a right-side finding if any of the seven right
                    // location flags equals Yes; unset flags count as not Yes.
                    resultLesion1A = true;
                }
                if (YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion1)
                        || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion1))
                {
                    // The left side is tested the same way, over the seven left location flags of
                    // group 1.
                    resultLesion1B = true;
                }

                // A group is flagged only when both sides have findings. For example,
                // RightAxillaLesion1 = Yes together with LeftEtcLesion1 = Yes adds both group 1
                // keys, while Yes flags on the right alone add nothing.
                if (resultLesion1A && resultLesion1B)
                {
                    inValidItems.Add("RightScanningOpinionGroup1");
                    inValidItems.Add("LeftScanningOpinionGroup1");
                }


                //촬영부위 판독소견 2 - ① 오른쪽
                bool resultLesion2A = false;
                //촬영부위 판독소견 2 - ②  왼쪽
                bool resultLesion2B = false;
                //촬영부위 판독소견 2 - ③  오른쪽 또는 왼쪽
                if (YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion2) || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion2)
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion2) || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion2) || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion2))
                {
                    // Groups 2 and 3 repeat the group 1 test on their own flags, so each group is
                    // judged on its own and any subset of the three can be flagged.
                    resultLesion2A = true;
                }
                if (YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion2)
                        || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion2))
                {
                    resultLesion2B = true;
                }

                // Both group 2 keys are added together, in the same right-then-left order as group
                // 1.
                if (resultLesion2A && resultLesion2B)
                {
                    inValidItems.Add("RightScanningOpinionGroup2");
                    inValidItems.Add("LeftScanningOpinionGroup2");
                }

                //촬영부위 판독소견 3 - ① 오른쪽
                bool resultLesion3A = false;
                //촬영부위 판독소견 3 - ②  왼쪽
                bool resultLesion3B = false;
                //촬영부위 판독소견 3 - ③  오른쪽 또는 왼쪽
                if (YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion3) || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion3)
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion3) || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion3) || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion3))
                {
                    resultLesion3A = true;
                }
                if (YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion3)
                        || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion3))
                {
                    resultLesion3B = true;
                }

                // Group 3 follows the same rule, so a record with findings on both sides in all
                // three groups ends with six entries.
                if (resultLesion3A && resultLesion3B)
                {
                    inValidItems.Add("RightScanningOpinionGroup3");
                    inValidItems.Add("LeftScanningOpinionGroup3");
                }
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// I008 : 촬영부위 판독소견
        /// </summary>
        public static PreInspectionResult I008(Checkup checkup)
        {
            BreastCancer checkupResult = checkup.GetCheckupResult<BreastCancer>(CheckupResultCategoryDetailTypes.BreastCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // With site type "2", any Yes in a left location flag is an error, group by group;
            // right-side flags are not checked here.
            if ("2".Equals(checkupResult.BreastCancerScanningSiteType))
            {
                //촬영부위 판독소견 1-②  왼쪽이 있으면 안됨
                if (YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion1)
                        || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion1) || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion1))
                {
                    // Only the left key is added, unlike I007, which adds both. A type "2" record
                    // with findings on both sides in group 1 is therefore flagged by both rules.
                    inValidItems.Add("LeftScanningOpinionGroup1");
                }

                //촬영부위 판독소견 2 - ②  왼쪽이 차있으면 안됨
                if (YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion2)
                        || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion2) || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion2))
                {
                    inValidItems.Add("LeftScanningOpinionGroup2");
                }
                //촬영부위 판독소견 3 - ②  왼쪽이 차있으면 안됨
                if (YesOrNo.Yes.Equals(checkupResult.LeftSuperolateralLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftSuperomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftInferolateralLesion3)
                        || YesOrNo.Yes.Equals(checkupResult.LeftInferomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftUnderMammillaLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftAxillaLesion3) || YesOrNo.Yes.Equals(checkupResult.LeftEtcLesion3))
                {
                    inValidItems.Add("LeftScanningOpinionGroup3");
                }

            }
            // This is a separate if rather than an else, but the type cannot equal both "2" and
            // "3", so at most one of the two blocks runs.
            if ("3".Equals(checkupResult.BreastCancerScanningSiteType))
            {
                //촬영부위 판독소견 1-①  오른쪽이 있으면 안됨 
                if (YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion1) || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion1)
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion1) || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion1) || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion1) || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion1))
                {
                    // With site type "3" the check is reversed: any Yes in a right location flag
                    // of a group adds that group's right key.
                    inValidItems.Add("RightScanningOpinionGroup1");
                }

                //촬영부위 판독소견 2 - ①  오른쪽이 있으면 안됨
                if (YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion2) || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion2)
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion2) || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion2) || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion2) || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion2))
                {
                    inValidItems.Add("RightScanningOpinionGroup2");
                }
                //촬영부위 판독소견 3 - ①  오른쪽이 있으면 안됨
                if (YesOrNo.Yes.Equals(checkupResult.RightSuperolateralLesion3) || YesOrNo.Yes.Equals(checkupResult.RightSuperomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.RightInferolateralLesion3)
                    || YesOrNo.Yes.Equals(checkupResult.RightInferomedialLesion3) || YesOrNo.Yes.Equals(checkupResult.RightUnderMammillaLesion3) || YesOrNo.Yes.Equals(checkupResult.RightAxillaLesion3) || YesOrNo.Yes.Equals(checkupResult.RightEtcLesion3))
                {
                    inValidItems.Add("RightScanningOpinionGroup3");
                }

            }
            // Types other than "2" and "3" leave the list empty and reach Review_OK here.
            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// I001 : 촬영부위 판독소견 미참여
        /// </summary>
        public static PreInspectionResult I001(Checkup checkup)
        {
            BreastCancer checkupResult = checkup.GetCheckupResult<BreastCancer>(CheckupResultCategoryDetailTypes.BreastCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // The opinion check applies only when the judgement is exactly "1"; other judgement
            // values, or an empty one, pass this rule.
            if ("1".Equals(checkupResult.BreastCancerJudgement))
            {
                // 판정이 1인데 판독소견에 정상(01) 외의 소견이 입력된 경우
                if ((!String.IsNullOrEmpty(checkupResult.ScanningOpinion1) && !"01".Equals(checkupResult.ScanningOpinion1)) ||
                    (!String.IsNullOrEmpty(checkupResult.ScanningOpinion2) && !"01".Equals(checkupResult.ScanningOpinion2)) ||
                    (!String.IsNullOrEmpty(checkupResult.ScanningOpinion3) && !"01".Equals(checkupResult.ScanningOpinion3)))
                {
                    // Empty opinions are ignored and only a non-empty code other than "01" counts.
                    // For example, opinions "01", empty and any other code flag the judgement,
                    // while "01", empty, empty passes.
                    inValidItems.Add(nameof(BreastCancer.BreastCancerJudgement));
                }
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }

        /// <summary>
        /// I002 : 촬영부위 판독결과 판정 미참여
        /// </summary>
        public static PreInspectionResult I002(Checkup checkup)
        {
            BreastCancer checkupResult = checkup.GetCheckupResult<BreastCancer>(CheckupResultCategoryDetailTypes.BreastCancer);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_No);
            }

            List<String> inValidItems = new List<string>();

            // An empty judgement is an error only when at least one of the three opinions has been
            // entered; a record with neither passes.
            if (String.IsNullOrEmpty(checkupResult.BreastCancerJudgement))
            {
                if (!String.IsNullOrEmpty(checkupResult.ScanningOpinion1) ||
                    !String.IsNullOrEmpty(checkupResult.ScanningOpinion2) ||
                    !String.IsNullOrEmpty(checkupResult.ScanningOpinion3))
                {
                    inValidItems.Add(nameof(BreastCancer.BreastCancerJudgement));
                }
            }

            // This covers the opposite case. The two conditions need opposite states of the
            // judgement, so at most one of them can add an entry.
            if (!String.IsNullOrEmpty(checkupResult.BreastCancerJudgement) &&
                String.IsNullOrEmpty(checkupResult.ScanningOpinion1) &&
                String.IsNullOrEmpty(checkupResult.ScanningOpinion2) &&
                String.IsNullOrEmpty(checkupResult.ScanningOpinion3))
            {
                // When a judgement exists but all three opinions are empty, ScanningOpinion1 is
                // reported as the field to fill in for the whole set.
                inValidItems.Add(nameof(BreastCancer.ScanningOpinion1));
            }

            if (inValidItems.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Wrong, inValidItems);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Review_OK);
            }
        }
        #endregion
    }
}
