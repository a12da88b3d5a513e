/*
 * Runs pre-inspection checks on the colonoscopy and occult-blood parts of a checkup and reports
 * whether the entered results are complete and consistent. Each method loads the checkup's
 * ColorectalCancer record through CheckupUtil.GetCheckupResult under the ColonoscopyResult
 * category. It returns Pending when that record is missing, Abnormal with a list of string keys
 * when a rule fails, and OK otherwise, all built by GetPreInspectionResult. The K-prefixed methods
 * also return Pending up front unless ColonoscopyType is N or Y, while the YK-prefixed methods
 * check each exam's type only for the rule that applies to it. The methods share no state and each
 * builds its own error list, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class PreInspectionUtil
    {
        /// <summary>
        /// When any of the three opinion slots holds "1", a biopsy marked as needed must also have
        /// a biopsy result. The three slots are joined by OR into one condition, so
        /// "ColonBiospyResult" is reported at most once even if every slot holds "1".
        /// </summary>
        public static Model.PreInspectionResult K303(Model.Checkup checkup)
        {
            // Any ColonoscopyType other than N or Y gives Pending, so the rule is neither passed
            // nor failed for checkups outside those types.
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            // A missing result record means nothing has been entered yet, so the result is Pending
            // rather than Abnormal. Returning here also keeps the field reads below from running
            // against a null record.
            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            // Calling Equals on the literal means a null opinion simply compares false instead of
            // throwing.
            if ("1".Equals(checkupResult.ColonoscopyOpinion1) || "1".Equals(checkupResult.ColonoscopyOpinion2) || "1".Equals(checkupResult.ColonoscopyOpinion3))
            {
                // IsNullOrEmpty treats an empty biopsy result the same as a null one. Without a
                // Yes in ColonBiospyNeed, a missing result is accepted.
                if (YesOrNo.Yes.Equals(checkupResult.ColonBiospyNeed) && string.IsNullOrEmpty(checkupResult.ColonBiospyResult))
                    errors.Add("ColonBiospyResult");
            }

            // Abnormal carries every collected key, so the caller sees all failing fields at once.
            // OK is returned only when the list is empty.
            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// For each lesion slot n from 1 to 3, an empty ColonoscopyOpinion n is an error when any
        /// of that slot's ten site flags is Yes. For example, a null Opinion2 with CsRectum2 = Yes
        /// and everything else blank gives ["ColonoscopyOpinion2"] and Abnormal. The slots are
        /// checked independently, so up to three keys can be reported.
        /// </summary>
        public static Model.PreInspectionResult K305(Model.Checkup checkup)
        {
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            // The site flags are read only when the opinion is empty. A filled opinion passes
            // whatever the flags hold.
            if (string.IsNullOrEmpty(checkupResult.ColonoscopyOpinion1))
            {
                if (YesOrNo.Yes.Equals(checkupResult.CsTerminalIleal1) || YesOrNo.Yes.Equals(checkupResult.CsAppendix1) || YesOrNo.Yes.Equals(checkupResult.CsColonAscendens1)
                    || YesOrNo.Yes.Equals(checkupResult.CsHepaticFlexure1) || YesOrNo.Yes.Equals(checkupResult.CsTransverseColon1) || YesOrNo.Yes.Equals(checkupResult.CsSplenicFlexure1)
                    || YesOrNo.Yes.Equals(checkupResult.CsColonDescendens1) || YesOrNo.Yes.Equals(checkupResult.CsSigmoidColon1) || YesOrNo.Yes.Equals(checkupResult.CsRectum1)
                    || YesOrNo.Yes.Equals(checkupResult.CsAnus1))
                {
                    errors.Add("ColonoscopyOpinion1");
                }
            }

            // Same check as slot 1, using the slot-2 opinion and flags.
            if (string.IsNullOrEmpty(checkupResult.ColonoscopyOpinion2))
            {
                if (YesOrNo.Yes.Equals(checkupResult.CsTerminalIleal2) || YesOrNo.Yes.Equals(checkupResult.CsAppendix2) || YesOrNo.Yes.Equals(checkupResult.CsColonAscendens2)
                    || YesOrNo.Yes.Equals(checkupResult.CsHepaticFlexure2) || YesOrNo.Yes.Equals(checkupResult.CsTransverseColon2) || YesOrNo.Yes.Equals(checkupResult.CsSplenicFlexure2)
                    || YesOrNo.Yes.Equals(checkupResult.CsColonDescendens2) || YesOrNo.Yes.Equals(checkupResult.CsSigmoidColon2) || YesOrNo.Yes.Equals(checkupResult.CsRectum2)
                    || YesOrNo.Yes.Equals(checkupResult.CsAnus2))
                {
                    errors.Add("ColonoscopyOpinion2");
                }
            }

            // Same check again for slot 3.
            if (string.IsNullOrEmpty(checkupResult.ColonoscopyOpinion3))
            {
                if (YesOrNo.Yes.Equals(checkupResult.CsTerminalIleal3) || YesOrNo.Yes.Equals(checkupResult.CsAppendix3) || YesOrNo.Yes.Equals(checkupResult.CsColonAscendens3)
                    || YesOrNo.Yes.Equals(checkupResult.CsHepaticFlexure3) || YesOrNo.Yes.Equals(checkupResult.CsTransverseColon3) || YesOrNo.Yes.Equals(checkupResult.CsSplenicFlexure3)
                    || YesOrNo.Yes.Equals(checkupResult.CsColonDescendens3) || YesOrNo.Yes.Equals(checkupResult.CsSigmoidColon3) || YesOrNo.Yes.Equals(checkupResult.CsRectum3)
                    || YesOrNo.Yes.Equals(checkupResult.CsAnus3))
                {
                    errors.Add("ColonoscopyOpinion3");
                }
            }

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// Mirrors K305 from the other side. When opinion n is "2", "3" or "4", the slot must not
        /// have all ten site flags set to No, or "colonoscopy-lesion n" is reported. Every flag
        /// must equal No exactly: for example, Opinion1 = "3" with nine flags No and CsAnus1 null
        /// breaks the AND chain, and no error is added.
        /// </summary>
        public static Model.PreInspectionResult K306(Model.Checkup checkup)
        {
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            // The opinion test comes first in the AND chain, so the flags are not compared when
            // the opinion is outside "2" to "4" or is empty.
            if (ObjectHelper.In(checkupResult.ColonoscopyOpinion1, new[] { "2", "3", "4" }) && YesOrNo.No.Equals(checkupResult.CsTerminalIleal1)
                && YesOrNo.No.Equals(checkupResult.CsAppendix1) && YesOrNo.No.Equals(checkupResult.CsColonAscendens1) && YesOrNo.No.Equals(checkupResult.CsHepaticFlexure1)
                && YesOrNo.No.Equals(checkupResult.CsTransverseColon1) && YesOrNo.No.Equals(checkupResult.CsSplenicFlexure1) && YesOrNo.No.Equals(checkupResult.CsColonDescendens1)
                && YesOrNo.No.Equals(checkupResult.CsSigmoidColon1) && YesOrNo.No.Equals(checkupResult.CsRectum1) && YesOrNo.No.Equals(checkupResult.CsAnus1))
            {
                errors.Add("colonoscopy-lesion1");
            }

            if (ObjectHelper.In(checkupResult.ColonoscopyOpinion2, new[] { "2", "3", "4" }) && YesOrNo.No.Equals(checkupResult.CsTerminalIleal2)
                && YesOrNo.No.Equals(checkupResult.CsAppendix2) && YesOrNo.No.Equals(checkupResult.CsColonAscendens2) && YesOrNo.No.Equals(checkupResult.CsHepaticFlexure2)
                && YesOrNo.No.Equals(checkupResult.CsTransverseColon2) && YesOrNo.No.Equals(checkupResult.CsSplenicFlexure2) && YesOrNo.No.Equals(checkupResult.CsColonDescendens2)
                && YesOrNo.No.Equals(checkupResult.CsSigmoidColon2) && YesOrNo.No.Equals(checkupResult.CsRectum2) && YesOrNo.No.Equals(checkupResult.CsAnus2))
            {
                errors.Add("colonoscopy-lesion2");
            }

            if (ObjectHelper.In(checkupResult.ColonoscopyOpinion3, new[] { "2", "3", "4" }) && YesOrNo.No.Equals(checkupResult.CsTerminalIleal3)
                && YesOrNo.No.Equals(checkupResult.CsAppendix3) && YesOrNo.No.Equals(checkupResult.CsColonAscendens3) && YesOrNo.No.Equals(checkupResult.CsHepaticFlexure3)
                && YesOrNo.No.Equals(checkupResult.CsTransverseColon3) && YesOrNo.No.Equals(checkupResult.CsSplenicFlexure3) && YesOrNo.No.Equals(checkupResult.CsColonDescendens3)
                && YesOrNo.No.Equals(checkupResult.CsSigmoidColon3) && YesOrNo.No.Equals(checkupResult.CsRectum3) && YesOrNo.No.Equals(checkupResult.CsAnus3))
            {
                errors.Add("colonoscopy-lesion3");
            }

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// When CsColorectalCancerResult is "2", both the fungus opinion and the fungus removal
        /// field must be filled. Each one is tested on its own, so a record missing both reports
        /// two keys.
        /// </summary>
        public static Model.PreInspectionResult K307(Model.Checkup checkup)
        {
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            // Any other result value, including null or empty, skips both requirements and leads
            // to OK.
            if ("2".Equals(checkupResult.CsColorectalCancerResult))
            {
                if (string.IsNullOrEmpty(checkupResult.ColonoscopyOpinionFungus))
                    errors.Add("ColonoscopyOpinionFungus");
                if (string.IsNullOrEmpty(checkupResult.ColonoscopyFungusRemove))
                    errors.Add("ColonoscopyFungusRemove");
            }

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// Past the ColonoscopyType gate and the null check, PretreatmentMaterial must be
        /// non-empty. No other field affects the outcome.
        /// </summary>
        public static Model.PreInspectionResult K309(Model.Checkup checkup)
        {
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            if (string.IsNullOrEmpty(checkupResult.PretreatmentMaterial))
                errors.Add("PretreatmentMaterial");

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// When all three opinion slots are empty, no colorectal cancer result may be entered and
        /// biopsy must not be marked as needed. The two problems are reported as separate keys. If
        /// any slot holds a value, the method returns OK without looking at either field.
        /// </summary>
        public static Model.PreInspectionResult K002(Model.Checkup checkup)
        {
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            if (string.IsNullOrEmpty(checkupResult.ColonoscopyOpinion1) && string.IsNullOrEmpty(checkupResult.ColonoscopyOpinion2) && string.IsNullOrEmpty(checkupResult.ColonoscopyOpinion3))
            {
                // Here a non-empty value is the error, which is the reverse of the usual
                // required-field test.
                if (!string.IsNullOrEmpty(checkupResult.CsColorectalCancerResult))
                    errors.Add("CsColorectalCancerResult");
                if (YesOrNo.Yes.Equals(checkupResult.ColonBiospyNeed))
                    errors.Add("ColonBiospyNeed");
            }

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// Applies three independent rules, and any combination of their keys can appear together
        /// in one Abnormal result.
        /// </summary>
        public static Model.PreInspectionResult K004(Model.Checkup checkup)
        {
            if (!ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            // First rule: if any opinion slot holds "5", at least one of the ten findings listed
            // below must not be No. The error is raised only when all ten equal No exactly, so a
            // single null or blank finding keeps this rule from firing.
            if ("5".Equals(checkupResult.ColonoscopyOpinion1) || "5".Equals(checkupResult.ColonoscopyOpinion2) || "5".Equals(checkupResult.ColonoscopyOpinion3))
            {
                if (YesOrNo.No.Equals(checkupResult.CsHemorrhoids) && YesOrNo.No.Equals(checkupResult.CsNonSpecificColitis) && YesOrNo.No.Equals(checkupResult.CsIschemicEnteritis) && YesOrNo.No.Equals(checkupResult.CsUlcerativeColitis)
                    && YesOrNo.No.Equals(checkupResult.CsCrohnDisease) && YesOrNo.No.Equals(checkupResult.CsIntestinalTuberculosis) && YesOrNo.No.Equals(checkupResult.CsDiverticulosis) && YesOrNo.No.Equals(checkupResult.CsColonicSubmucosalTumor)
                    && YesOrNo.No.Equals(checkupResult.CsColoniclymphoidHyperplasia) && YesOrNo.No.Equals(checkupResult.ColonoscopyOpinionEtc))
                {
                    errors.Add("colorectalCancer-opinion-etc");
                }
            }

            // Second rule: ColonoscopyOpinionEtc = Yes requires its free-text recording. This runs
            // whatever the opinion slots hold.
            if (YesOrNo.Yes.Equals(checkupResult.ColonoscopyOpinionEtc) && string.IsNullOrEmpty(checkupResult.ColonoscopyOpinionEtcRecording))
                errors.Add("ColonoscopyOpinionEtcRecording");

            // Third rule: a CsColorectalCancerResult of "5" requires the accompanying free-text
            // field.
            if ("5".Equals(checkupResult.CsColorectalCancerResult) && string.IsNullOrEmpty(checkupResult.CsColorectalCancerResultEtc))
                errors.Add("CsColorectalCancerResultEtc");

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }

        /// <summary>
        /// Checks that each exam's result date is not earlier than its exam date. There is no
        /// ColonoscopyType gate at the top, so each comparison runs only when its own exam type is
        /// N or Y. Both date pairs go through StringHelper.ToDate with the same second argument.
        /// </summary>
        public static Model.PreInspectionResult YK001(Model.Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            // DateTime.Compare below zero means the result date comes before the exam date. A
            // result dated two days before the exam adds "ColorectalCancerObResultDate", while a
            // result on the same day as the exam passes.
            if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.N, CancerSharingTypes.Y) && DateTime.Compare(StringHelper.ToDate(checkupResult.ColorectalCancerObResultDate, "99981231"), StringHelper.ToDate(checkupResult.OccultBloodExamDate, "99981231")) < 0)
                errors.Add("ColorectalCancerObResultDate");
            // Same comparison for the colonoscopy result and exam dates, gated on ColonoscopyType
            // instead of OccultBloodExamType.
            if (ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y) && DateTime.Compare(StringHelper.ToDate(checkupResult.ColorectalCancerCsResultDate, "99981231"), StringHelper.ToDate(checkupResult.ColonoscopyExamDate, "99981231")) < 0)
                errors.Add("ColorectalCancerCsResultDate");

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// Each exam date, for an exam type of N or Y, must parse through StringHelper.ToDateExact
        /// and must not be later than the local DateTime.Today. A parse failure and a future date
        /// add the same key, so the caller cannot tell the two cases apart.
        /// </summary>
        public static Model.PreInspectionResult YKF001(Model.Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.N, CancerSharingTypes.Y))
            {
                if (StringHelper.ToDateExact(checkupResult.OccultBloodExamDate, out DateTime dt))
                {
                    // Only a strictly later date fails, so an exam dated today is accepted.
                    if (DateTime.Compare(dt, DateTime.Today) > 0)
                        errors.Add("OccultBloodExamDate");
                }
                else
                {
                    // Reached when ToDateExact returns false, which covers a value it cannot
                    // parse.
                    errors.Add("OccultBloodExamDate");
                }
            }

            if (ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
            {
                // Each block declares its own dt, so this one does not collide with the
                // occult-blood check above.
                if (StringHelper.ToDateExact(checkupResult.ColonoscopyExamDate, out DateTime dt))
                {
                    if (DateTime.Compare(dt, DateTime.Today) > 0)
                        errors.Add("ColonoscopyExamDate");
                }
                else
                {
                    errors.Add("ColonoscopyExamDate");
                }
            }

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// Each exam whose type is N or Y must name its exam place. The two exams are checked
        /// independently, so both keys can appear.
        /// </summary>
        public static Model.PreInspectionResult YKF002(Model.Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.N, CancerSharingTypes.Y) && string.IsNullOrEmpty(checkupResult.OccultBloodExamPlace))
                errors.Add("OccultBloodExamPlace");
            if (ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y) && string.IsNullOrEmpty(checkupResult.ColonoscopyExamPlace))
                errors.Add("ColonoscopyExamPlace");

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
        /// <summary>
        /// Requires the responsible doctor IDs for each exam type that is N or Y. Occult blood
        /// needs one ID. Colonoscopy needs the exam doctor and the colonoscopy doctor, plus the
        /// pathology doctor when biopsy is marked as needed, so one checkup can report up to four
        /// keys.
        /// </summary>
        public static Model.PreInspectionResult YKF003(Model.Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<ColorectalCancer>(checkup, CheckupResultCategoryDetailTypes.ColonoscopyResult);
            if (checkupResult == null)
                return GetPreInspectionResult(PreInspectionResultType.Pending);

            var errors = new List<string>();

            if (ObjectHelper.In(checkup.OccultBloodExamType, CancerSharingTypes.N, CancerSharingTypes.Y) && string.IsNullOrEmpty(checkupResult.ColorectalCancerObDoctorUserID))
                errors.Add("ColorectalCancerObDoctorUserID");
            if (ObjectHelper.In(checkup.ColonoscopyType, CancerSharingTypes.N, CancerSharingTypes.Y))
            {
                if (string.IsNullOrEmpty(checkupResult.ColorectalCancerExamDoctorUserID))
                    errors.Add("ColorectalCancerExamDoctorUserID");
                // The pathology doctor is required only when ColonBiospyNeed is Yes. An empty ID
                // is accepted when no biopsy is marked as needed.
                if (string.IsNullOrEmpty(checkupResult.ColorectalCancerPathologyDoctorUserID) && YesOrNo.Yes.Equals(checkupResult.ColonBiospyNeed))
                    errors.Add("ColorectalCancerPathologyDoctorUserID");
                if (string.IsNullOrEmpty(checkupResult.ColorectalCancerCsDoctorUserID))
                    errors.Add("ColorectalCancerCsDoctorUserID");
            }

            if (errors.Count > 0)
                return GetPreInspectionResult(PreInspectionResultType.Abnormal, errors);

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }
    }
}
