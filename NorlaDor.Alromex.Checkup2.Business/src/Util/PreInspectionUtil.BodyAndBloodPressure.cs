/*
 * Validates questionnaire answers and body measurements of a Checkup, one static method per check
 * code, and returns a PreInspectionResult built by GetPreInspectionResult. Each method fetches a
 * GeneralQuestionnaire or GeneralFirst record through CheckupUtil.GetCheckupResult with
 * CheckupResultCategoryDetailTypes.Basic. It then maps that record to one of three outcomes:
 * Display_EmptyError when a gating flag excludes the check or the record is absent,
 * Display_WarningError with a list of offending property names, or Hidden_Next when the entry is
 * acceptable. Property names come from nameof, so renaming a model property keeps the lists in
 * step. The methods keep no state, so they can be called in any order, and within each one the
 * gating checks run before any value is parsed.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class PreInspectionUtil
    {

        /// <summary>
        /// 생활방식조사파트(우) - 식사준비옵션
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D007(Checkup checkup)
        {
            // The D-series checks apply only when Details.OldManBodyFunction is set. Without it
            // the method stops here, before any lookup, and returns the same Display_EmptyError
            // used for a missing record.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // A null result means no GeneralQuestionnaire record exists in the Basic category for
            // this checkup, and it is reported the same way as the gate above.
            var result = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Any non-empty answer is accepted as is. The content is not compared against a set of
            // choices, so even a single space passes.
            if (!string.IsNullOrEmpty(result.ExtraElderDailyPerformCook))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            // An unanswered field yields a warning naming only ExtraElderDailyPerformCook, so the
            // caller can point at that single input.
            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(GeneralQuestionnaire.ExtraElderDailyPerformCook) });
        }

        /// <summary>
        /// 생활방식조사파트(우) - 식사준비는혼자하시나요?
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D008(Checkup checkup)
        {
            // Same OldManBodyFunction gate as D007, checked before the questionnaire is fetched.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var result = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // The acceptance test for this code is on ExtraDailyPerformWalk. Null or "" produces
            // the warning below, and anything else moves on.
            if (!string.IsNullOrEmpty(result.ExtraDailyPerformWalk))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(GeneralQuestionnaire.ExtraDailyPerformWalk) });
        }

        /// <summary>
        /// 생활방식조사파트(우) - 넘어짐
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D009(Checkup checkup)
        {
            // Same gate and lookup order as the other D-series checks.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var result = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Only ExtraElderFalling is examined here. Any non-empty value passes without further
            // checks.
            if (!string.IsNullOrEmpty(result.ExtraElderFalling))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(GeneralQuestionnaire.ExtraElderFalling) });
        }

        /// <summary>
        /// 생활방식조사파트(우) - 배뇨장애
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D010(Checkup checkup)
        {
            // Same gate and lookup order as the other D-series checks.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var result = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Only ExtraElderDysuria is examined here. Any non-empty value passes without further
            // checks.
            if (!string.IsNullOrEmpty(result.ExtraElderDysuria))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(GeneralQuestionnaire.ExtraElderDysuria) });
        }

        /// <summary>
        /// 문진파트(좌) - 신장
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A001(Checkup checkup)
        {
            // The A-series measurement checks read a GeneralFirst record instead of the
            // questionnaire. A001 through A010 have no gating flag, so they run for every checkup.
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // The exact string "999.9" bypasses the range check and is accepted. The comparison is
            // exact, so "999.90" or " 999.9" falls through to parsing, yields 999.9 and is then
            // flagged as out of range.
            if ("999.9".Equals(result.PhysicalHeight))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            var validates = new List<string>();

            // Double.TryParse uses the current culture's number format, so the accepted decimal
            // separator depends on machine settings. Null, empty or non-numeric text fails and
            // goes to the else branch.
            double text = Double.NaN;
            if (Double.TryParse(result.PhysicalHeight, out text))
            {
                // Both bounds are exclusive: 100 and 250 are flagged, while 100.5 and 249.9 pass.
                // Example: "172.4" parses to 172.4, which lies between the bounds, so validates
                // stays empty and the method returns Hidden_Next.
                if (text <= 100 || text >= 250)
                {
                    validates.Add(nameof(result.PhysicalHeight));
                }
            }
            else
            {
                // Unparseable height is reported with the same property name as an out-of-range
                // value, so the caller cannot tell the two apart.
                validates.Add(nameof(result.PhysicalHeight));
            }

            // validates holds at most one name here, so this step just merges the two failure
            // paths into one warning.
            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(좌) - 체중
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A002(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Same "999.9" shortcut as A001, applied to PhysicalWeight with an exact string match.
            if ("999.9".Equals(result.PhysicalWeight))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            var validates = new List<string>();

            double text = Double.NaN;
            if (Double.TryParse(result.PhysicalWeight, out text))
            {
                // Accepted weight lies strictly between 30 and 200: "30" is flagged, "30.1" passes
                // and "200" is flagged. Example: "68.5" gives 68.5, which is inside the range, so
                // the result is Hidden_Next.
                if (text <= 30 || text >= 200)
                {
                    validates.Add(nameof(result.PhysicalWeight));
                }
            }
            else
            {
                validates.Add(nameof(result.PhysicalWeight));
            }
            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(좌) - 허리둘레
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A003(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Same "999.9" shortcut as A001, applied to PhysicalWaist with an exact string match.
            if ("999.9".Equals(result.PhysicalWaist))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            var validates = new List<string>();

            double text = Double.NaN;
            if (Double.TryParse(result.PhysicalWaist, out text))
            {
                // Waist must lie strictly between 50 and 130. "50" and "130" both fail, while "84"
                // passes.
                if (text <= 50 || text >= 130)
                {
                    validates.Add(nameof(result.PhysicalWaist));
                }
            }
            else
            {
                validates.Add(nameof(result.PhysicalWaist));
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(좌) - 복부비만
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A004(Checkup checkup)
        {
            // Unlike A001 to A003, there is no "999.9" shortcut here. That string parses as a
            // number and simply enters the threshold tests.
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();

            double bmi = Double.NaN;
            double waist = Double.NaN;
            // Both PhysicalBMI and PhysicalWaist must parse. If either is blank or non-numeric,
            // the obesity rule is skipped entirely and the method returns Hidden_Next.
            if (Double.TryParse(result.PhysicalBMI, out bmi) && Double.TryParse(result.PhysicalWaist, out waist))
            {
                bool isBmi = false;
                // The condition needs a BMI of at least 30 and a gender-specific waist: 100 or
                // more for 성별.남, 90 or more for 성별.여. Example: BMI 31.2 with waist 95 sets isBmi
                // for 성별.여 but not for 성별.남. BMI 29.9 never sets it, whatever the waist.
                if (bmi >= 30)
                {
                    // Any Gender value other than the two listed cases leaves isBmi false, so the
                    // warning cannot fire for it.
                    switch (checkup.Patient.Gender)
                    {
                        case 성별.남: if (waist >= 100) isBmi = true; break;
                        case 성별.여: if (waist >= 90) isBmi = true; break;
                    }
                }

                // The warning is raised only when neither BTypeObesity nor R1TypeObesity equals
                // YesOrNo.Yes. Setting either one to Yes satisfies the rule.
                if (isBmi && !YesOrNo.Yes.Equals(result.BTypeObesity) && !YesOrNo.Yes.Equals(result.R1TypeObesity))
                {
                    // 무조건 둘 다 체크하도록 가이드
                    validates.Add(nameof(result.BTypeObesity));
                    validates.Add(nameof(result.R1TypeObesity));
                }
            }

            // Because the obesity rule adds both names together, validates holds either zero or
            // two entries at this point.
            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(좌) - BMI
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A005(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Only presence is checked here, because range and numeric format of PhysicalHeight
            // are tested in A001. A value such as "abc" therefore passes this method.
            if (!String.IsNullOrEmpty(result.PhysicalHeight))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            // nameof(result.PhysicalHeight) evaluates to the plain property name "PhysicalHeight",
            // the same string nameof(GeneralFirst.PhysicalHeight) would give.
            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(result.PhysicalHeight) });
        }

        /// <summary>
        /// 문진파트(좌) - BMI
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A006(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Presence-only check for PhysicalWeight. Its range and format are tested in A002.
            if (!String.IsNullOrEmpty(result.PhysicalWeight))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(result.PhysicalWeight) });
        }

        /// <summary>
        /// 문진파트(좌) - 복부비만
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A007(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // Presence-only check for PhysicalWaist. Its range and format are tested in A003.
            if (!String.IsNullOrEmpty(result.PhysicalWaist))
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }

            return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, new List<string> { nameof(result.PhysicalWaist) });
        }

        /// <summary>
        /// 문진파트(좌) - 시력
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A009(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // A blank eye value is flagged only when SightUnavailable equals YesOrNo.No. Any other
            // SightUnavailable value lets both eyes stay empty. Each eye is tested on its own, so
            // validates can hold zero, one or two names.
            if (String.IsNullOrEmpty(result.PhysicalLeftSight) && result.SightUnavailable == YesOrNo.No)
            {
                validates.Add(nameof(result.PhysicalLeftSight));
            }

            if (String.IsNullOrEmpty(result.PhysicalRightSight) && result.SightUnavailable == YesOrNo.No)
            {
                validates.Add(nameof(result.PhysicalRightSight));
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(좌) - 청력
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A010(Checkup checkup)
        {
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // Hearing has no unavailable option. Each blank side is flagged independently, and any
            // non-empty text passes without a format check.
            if (String.IsNullOrEmpty(result.PhysicalLeftHearing))
            {
                validates.Add(nameof(result.PhysicalLeftHearing));
            }

            if (String.IsNullOrEmpty(result.PhysicalRightHearing))
            {
                validates.Add(nameof(result.PhysicalRightHearing));
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(우) - 혈압
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A011(Checkup checkup)
        {
            //// 전환기 개인은 대상자 화면 제외
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // After the IsLifeTurningPoint exclusion, both pressure fields only need to be
            // non-empty here. Numeric limits and the gap between readings are tested in A404 and
            // A405.
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // When both fields are blank, the list names PhysicalMinBloodPressure first, then
            // PhysicalMaxBloodPressure.
            if (String.IsNullOrEmpty(result.PhysicalMinBloodPressure))
            {
                validates.Add(nameof(result.PhysicalMinBloodPressure));
            }

            if (String.IsNullOrEmpty(result.PhysicalMaxBloodPressure))
            {
                validates.Add(nameof(result.PhysicalMaxBloodPressure));
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(우) - 혈압
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A401(Checkup checkup)
        {
            //// 전환기 개인은 대상자 화면 제외
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            //항상 주민등록번호 옆에 「고혈압」을 「예」로 표시한 피검자
            var mresult = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            // A missing questionnaire does not stop the check. Only a record whose
            // MedicalHistoryMedicationHypertension is YesOrNo.Yes excludes the checkup, and it
            // does so before the measurement record is read.
            if (mresult != null)
            {
                if (YesOrNo.Yes.Equals(mresult.MedicalHistoryMedicationHypertension))
                {
                    return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
                }
            }

            // The measurement record is fetched only after both exclusions, so an excluded checkup
            // never needs a GeneralFirst record.
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // Int32.TryParse rejects decimals and blanks, so "150.5" or an empty field skips the
            // rule and ends in Hidden_Next. The && also means minBp is parsed only when maxBp
            // succeeded.
            int maxBp, minBp;

            //// 최고 혈압은 수축기(수팽창기), 최저 혈압는 이완기(수축기, 수팽창기)
            if (Int32.TryParse(result.PhysicalMaxBloodPressure, out maxBp) && Int32.TryParse(result.PhysicalMinBloodPressure, out minBp))
            {
                //// 최고 혈압이 160mmHg 이상이고 최저혈압이 100mmHg 이상인 환자 (중재료 입력 제외)
                if (maxBp >= 160 && minBp >= 100)
                {
                    // 일반 2형 - 고혈압 중재료 체크가 되어 있지 않을 경우
                    if (!YesOrNo.Yes.Equals(result.R2TypeHypertensive)
                        && !YesOrNo.Yes.Equals(result.DTypeHypertensive))
                    {
                        // Example: 165/105 meets both thresholds, but 165/95 does not, because
                        // both limits must hold. When the rule fires and neither flag is Yes, only
                        // R2TypeHypertensive is named, although DTypeHypertensive set to Yes also
                        // clears the warning.
                        validates.Add(nameof(result.R2TypeHypertensive));
                    }
                }
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(우) - 혈압
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A402(Checkup checkup)
        {
            //// 전환기 개인은 대상자 화면 제외
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            //항상 주민등록번호 옆에 「고혈압」을 「예」로 표시한 피검자
            var mresult = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            // Same exclusions as A401, in the same order: IsLifeTurningPoint first, then a Yes on
            // MedicalHistoryMedicationHypertension.
            if (mresult != null)
            {
                if (YesOrNo.Yes.Equals(mresult.MedicalHistoryMedicationHypertension))
                {
                    return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
                }
            }

            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // Only the upper reading matters here. PhysicalMinBloodPressure is never read, so a
            // reading like 160/70 can still trigger the rule.
            int maxBp;

            //// 최고 혈압은 수축기(수팽창기), 최저 혈압는 이완기(수축기, 수팽창기)
            if (Int32.TryParse(result.PhysicalMaxBloodPressure, out maxBp) && maxBp >= 160)
            {
                //// 최고 혈압이 160mmHg 이상인 환자
                if (ObjectHelper.In(result.ChestRadiationResult, new object[] { "09", "89", "97" }))
                {
                    // 일반 1형 - 고혈압판정 체크가 되어 있지 않을 경우
                    // 일반 2형 - 고혈압 중재료 체크가 되어 있지 않을 경우
                    if (!YesOrNo.Yes.Equals(result.BTypeHypertension)
                        && !YesOrNo.Yes.Equals(result.R2TypeHypertensive)
                        && !YesOrNo.Yes.Equals(result.DTypeHypertensive))
                    {
                        // The rule fires only when the reading is at least 160, ObjectHelper.In
                        // matches ChestRadiationResult against "09", "89" or "97", and none of
                        // BTypeHypertension, R2TypeHypertensive and DTypeHypertensive is Yes.
                        // Example: "170" with "89" and all three flags unset names
                        // BTypeHypertension and R2TypeHypertensive, while the same case with
                        // BTypeHypertension set to Yes adds nothing.
                        validates.Add(nameof(result.BTypeHypertension));
                        validates.Add(nameof(result.R2TypeHypertensive));
                    }
                }
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(우) - 혈압
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A403(Checkup checkup)
        {
            //// 전환기 개인은 대상자 화면 제외
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            //항상 주민등록번호 옆에 「고혈압」을 「예」로 표시한 피검자
            var mresult = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Basic);
            // Same exclusions as A401, checked in the same order before the measurement record is
            // read.
            if (mresult != null)
            {
                if (YesOrNo.Yes.Equals(mresult.MedicalHistoryMedicationHypertension))
                {
                    return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
                }
            }

            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // This mirrors A402 for the lower reading. Only PhysicalMinBloodPressure is parsed and
            // it must be at least 100, so 120/100 qualifies while 120/99 does not.
            int minBp;

            //// 최고 혈압은 수축기(수팽창기), 최저 혈압는 이완기(수축기, 수팽창기)
            if (Int32.TryParse(result.PhysicalMinBloodPressure, out minBp) && minBp >= 100)
            {
                //// 최저혈압이 100mmHg 이상인 환자
                if (ObjectHelper.In(result.ChestRadiationResult, new object[] { "09", "89", "97" }))
                {
                    // 일반 1형 - 고혈압판정 체크가 되어 있지 않을 경우
                    // 일반 2형 - 고혈압 중재료 체크가 되어 있지 않을 경우
                    if (!YesOrNo.Yes.Equals(result.BTypeHypertension)
                        && !YesOrNo.Yes.Equals(result.R2TypeHypertensive)
                        && !YesOrNo.Yes.Equals(result.DTypeHypertensive))
                    {
                        // Same code match and three-flag test as A402, and the same two names are
                        // reported when none of the flags is Yes.
                        validates.Add(nameof(result.BTypeHypertension));
                        validates.Add(nameof(result.R2TypeHypertensive));
                    }
                }
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(우) - 혈압
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A404(Checkup checkup)
        {
            //// 전환기 개인은 대상자 화면 제외
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // There is no questionnaire exclusion here, so checkups with recorded hypertension
            // medication are still checked for a narrow gap.
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // Math.Abs makes the test independent of which field holds the larger number. Example:
            // 120/115 gives 5 and is flagged, and 80/85 also gives 5 and is flagged. 120/110 gives
            // exactly 10 and passes, because the comparison is strict.
            int maxBp, minBp;

            //// 최고 혈압은 수축기(수팽창기), 최저 혈압는 이완기(수축기, 수팽창기)
            if (Int32.TryParse(result.PhysicalMaxBloodPressure, out maxBp) 
                && Int32.TryParse(result.PhysicalMinBloodPressure, out minBp)
                && Math.Abs(maxBp - minBp) < 10)
            {
                //// 최고, 최저혈압이 10mmHg 미만 환자
                validates.Add(nameof(result.PhysicalMinBloodPressure));
                // Both fields are named, since the failing value is the gap between them rather
                // than either reading alone.
                validates.Add(nameof(result.PhysicalMaxBloodPressure));
            }

            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }

        /// <summary>
        /// 문진파트(우) - 혈압
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult A405(Checkup checkup)
        {
            //// 전환기 개인은 대상자 화면 제외
            if (checkup.IsLifeTurningPoint)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            // No questionnaire exclusion applies to these lower limits either, only
            // IsLifeTurningPoint and a missing record.
            var result = CheckupUtil.GetCheckupResult<GeneralFirst>(checkup, CheckupResultCategoryDetailTypes.Basic);
            if (result == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_EmptyError);
            }

            var validates = new List<string>();
            // Each reading is parsed and tested separately. A blank or non-integer field skips
            // only its own test and leaves the other one active.
            int maxBp, minBp;

            //// 최고 혈압은 수축기(수팽창기), 최저 혈압는 이완기(수축기, 수팽창기)
            if (Int32.TryParse(result.PhysicalMaxBloodPressure, out maxBp)
                && maxBp <= 70)
            {
                //// 최고혈압이 70mmHg 이하인 환자
                validates.Add(nameof(result.PhysicalMaxBloodPressure));
            }

            // Limits are inclusive, so 70 and 50 are flagged while 71 and 51 pass. Example: 65/45
            // reports both names, 65/80 reports only PhysicalMaxBloodPressure, and 120/45 reports
            // only PhysicalMinBloodPressure.
            if (Int32.TryParse(result.PhysicalMinBloodPressure, out minBp)
                && minBp <= 50)
            {
                //// 최저혈압이 50mmHg 이하인 환자
                validates.Add(nameof(result.PhysicalMinBloodPressure));
            }

            // validates can hold zero, one or two names here, so the warning may point at either
            // reading or at both.
            if (validates.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Display_WarningError, validates);
            }
            else
            {
                return GetPreInspectionResult(PreInspectionResultType.Hidden_Next);
            }
        }
    }
}
