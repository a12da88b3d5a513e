/*
 * Chooses automatic advice entries for one checkup by grading its measurements and answers, then
 * picking entries from usedAdviceLibraries by their ID strings. Most measurements from
 * generalFirst go through a GetXxxResult helper that takes the checkup and one raw value and
 * returns a ReferenceResultTypes grade. The method's branches compare those grades, diagnosis
 * flags and coded answers to decide which IDs to add. Diagnosed conditions that have no advice
 * branch of their own are gathered as text and folded into a single "17-1" entry. The result keeps
 * insertion order, with misses and repeats removed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class ReferenceValueUtil
    {

        /// <summary>
        /// Returns a new list, but any entry in it is the same object held in usedAdviceLibraries,
        /// and the "17-1" entry's Advice text is changed in place. generalSecond may be null: every
        /// read of it is guarded by "?." or a null check. Most branches add the result of
        /// FirstOrDefault directly, so a missing ID adds null here and is removed only by the final
        /// filter.
        /// </summary>
        public static List<CheckupAutoAdviceLibrary> GetJudgedGeneralFirstAdvices(List<CheckupAutoAdviceLibrary> usedAdviceLibraries, Checkup checkup, GeneralQuestionnaire generalQuestionnaire, GeneralFirst generalFirst, GeneralSecond generalSecond)
        {

            // Collects candidates in order of evaluation, so the returned advice follows the order
            // of the checks below.
            var judgedAdvices = new List<CheckupAutoAdviceLibrary>();

            // Holds disease labels or empty strings; empty strings are dropped before use, so a
            // branch can add "" instead of branching twice.
            var etcDiseaseList = new List<string>();

            // Only the listed codes add an entry, at most one per checkup; any other code,
            // including null, adds nothing.
            switch (generalFirst.ChestRadiationResult)
            {
                case "03": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-1".Equals(x.ID))); break;
                case "07": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-2".Equals(x.ID))); break;
                case "08": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-3".Equals(x.ID))); break;
                case "09": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-4".Equals(x.ID))); break;
                case "10": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-5".Equals(x.ID))); break;
                case "13": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-6".Equals(x.ID))); break;
                case "87": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-7".Equals(x.ID))); break;
                case "89": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-8".Equals(x.ID))); break;
                case "97": judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "1-9".Equals(x.ID))); break;
            }

            // The diagnosis flag splits each grade into two advice families. For example, with no
            // diagnosis a Risk grade gives "2-1", but with a diagnosis the same grade gives "2-3".
            var dHypertensive = YesOrNo.Yes.Equals(generalFirst.DTypeHypertensive);
            // Combines the systolic and diastolic grades into one, using EnumUtil.GetMax to pick
            // the grade that counts.
            var max = EnumUtil<ReferenceResultTypes>.GetMax(GetMaxBloodPressureResult(checkup, generalFirst.PhysicalMaxBloodPressure), GetMinBloodPressureResult(checkup, generalFirst.PhysicalMinBloodPressure));
            if (!dHypertensive && max == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "2-1".Equals(x.ID)));
            if (!dHypertensive && max == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "2-2".Equals(x.ID)));
            // A diagnosed person graded Normal or Risk shares "2-3". A grade other than Normal,
            // Risk or Highrisk adds no blood pressure advice at all.
            if (dHypertensive && (max == ReferenceResultTypes.Normal || max == ReferenceResultTypes.Risk)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "2-3".Equals(x.ID)));
            if (dHypertensive && max == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "2-4".Equals(x.ID)));

            var bmiType = GetBmiType(checkup, generalFirst.PhysicalBMI);
            if (bmiType == BmiType.Thin) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "3-1"));
            if (bmiType == BmiType.Fat) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "3-2"));
            // "3-3" is added for an Obesity BMI or a Highrisk waist grade, so a normal BMI with a
            // Highrisk waist still gets it.
            if (bmiType == BmiType.Obesity || GetWaistResult(checkup, generalFirst.PhysicalWaist) == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "3-3"));

            var hemoglobinResult = GetHemoglobinResult(checkup, generalFirst.BloodHemoglobin);
            if (hemoglobinResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "4-1".Equals(x.ID)));
            if (hemoglobinResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "4-2".Equals(x.ID)));
            // The excess check is independent of the grade above, so "4-3" can be added together
            // with "4-1" or "4-2".
            if (IsBloodHemoglobinExcess(checkup, generalFirst.BloodHemoglobin)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "4-3".Equals(x.ID)));

            var fastingBloodSugarResult = GetFastingBloodSugarResult(checkup, generalFirst.BloodFastingBloodSugar);
            var dDiabetes = YesOrNo.Yes.Equals(generalFirst.DTypeDiabetes);
            // Same four-way split as blood pressure: the diagnosis flag and the fasting sugar
            // grade decide between "5-1" and "5-4".
            if (!dDiabetes && fastingBloodSugarResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "5-1".Equals(x.ID)));
            if (!dDiabetes && fastingBloodSugarResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "5-2".Equals(x.ID)));
            if (dDiabetes && (fastingBloodSugarResult == ReferenceResultTypes.Normal || fastingBloodSugarResult == ReferenceResultTypes.Risk)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "5-3".Equals(x.ID)));
            if (dDiabetes && fastingBloodSugarResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "5-4".Equals(x.ID)));

            // 이상지질혈증
            var dDyslipidemia = YesOrNo.Yes.Equals(generalFirst.DTypeDyslipidemia);
            var totalResult = GetTotalCholesterolResult(checkup, generalFirst.BloodTotalCholesterol);
            var hdlResult = GetHDLCholesterolResult(checkup, generalFirst.BloodHDLCholesterol);
            // Falls back to BloodLDLCholesterolMeasureValue when BloodLDLCholesterol is null,
            // empty or whitespace.
            var ldlResult = GetLDLCholesterolResult(checkup, string.IsNullOrWhiteSpace(generalFirst.BloodLDLCholesterol) ? generalFirst.BloodLDLCholesterolMeasureValue : generalFirst.BloodLDLCholesterol);
            var triglycerideResult = GetTriglycerideResult(checkup, generalFirst.BloodTriglycerides);
            // The combined lipid grade drives only the diagnosed-person advice further down. The
            // per-test advice uses each grade on its own.
            var maxDyslipidemiaResult = EnumUtil<ReferenceResultTypes>.GetMax(totalResult, hdlResult, ldlResult, triglycerideResult);

            if (totalResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-1".Equals(x.ID)));
            if (totalResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-2".Equals(x.ID)));

            if (hdlResult == ReferenceResultTypes.Risk)
            {
                judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-3".Equals(x.ID)));
            }
            if (hdlResult == ReferenceResultTypes.Highrisk)
            {
                judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-4".Equals(x.ID)));
                // A Highrisk HDL grade adds two entries, "6-4" and "6-5".
                judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-5".Equals(x.ID)));
            }

            if (ldlResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-6".Equals(x.ID)));
            if (ldlResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-7".Equals(x.ID)));

            if (triglycerideResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-8".Equals(x.ID)));
            if (triglycerideResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-9".Equals(x.ID)));

            // "6-10" is added on top of "6-2" and "6-9", which the same two Highrisk grades have
            // already added.
            if (totalResult == ReferenceResultTypes.Highrisk && triglycerideResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-10".Equals(x.ID)));

            // Diagnosed advice uses the combined grade. For example, total Risk with every other
            // test Normal makes "6-13" if GetMax ranks Risk above Normal.
            if (dDyslipidemia && maxDyslipidemiaResult == ReferenceResultTypes.Normal) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-12".Equals(x.ID)));
            if (dDyslipidemia && maxDyslipidemiaResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-13".Equals(x.ID)));
            if (dDyslipidemia && maxDyslipidemiaResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "6-14".Equals(x.ID)));

            // The dyslipidemia label joins the "17-1" list only when the checkup's EarlyPsychosis
            // detail is off.
            if (dDyslipidemia && !checkup.Details.EarlyPsychosis) etcDiseaseList.Add("이상지질혈증");


            var astResult = GetASTResult(checkup, generalFirst.BloodAST);
            var altResult = GetALTResult(checkup, generalFirst.BloodALT);
            var gtpResult = GetGTPResult(checkup, generalFirst.BloodGTP);
            if (astResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "7-1".Equals(x.ID)));
            if (astResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "7-2".Equals(x.ID)));

            if (altResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "7-3".Equals(x.ID)));
            if (altResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "7-4".Equals(x.ID)));

            if (gtpResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "7-5".Equals(x.ID)));
            if (gtpResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "7-6".Equals(x.ID)));

            var uroscopyResult = GetUroscopyResult(generalFirst.Uroscopy);
            var egfrResult = GetEGFRResult(checkup, generalFirst.BloodEGFR);
            if (uroscopyResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "8-1".Equals(x.ID)));
            if (uroscopyResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "8-2".Equals(x.ID)));
            // eGFR has only a Highrisk branch; a Risk eGFR grade adds nothing.
            if (egfrResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "8-3".Equals(x.ID)));

            // Unlike the helpers above, this one takes the whole generalFirst record rather than a
            // single value plus the checkup.
            var osteoporosisResult = GetOsteoporosisResult(generalFirst);
            if (osteoporosisResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "9-1".Equals(x.ID)));
            if (osteoporosisResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => "9-2".Equals(x.ID)));

            #region 우울증, 간염, 정신병
            // Checkups before 2025 skip this whole block, so none of the "14-", "15-" or "16-"
            // entries and none of these labels appear for them.
            if (checkup.CheckupYear >= 2025)
            {
                var dDepression = YesOrNo.Yes.Equals(generalFirst.DTypeDepression);
                if (checkup.Details.MentalCheckup)
                {
                    // Either a PHQ9 answer of "3" or "4", or a SelfInjury answer of "2", "3" or
                    // "4", counts as a positive screen. A null generalSecond or null field
                    // compares as not true, giving false.
                    var isDepress = generalSecond?.MentalPHQ9?.In("3", "4") == true || generalSecond?.SelfInjury?.In("2", "3", "4") == true;
                    // Screen positive and diagnosed gives "14-3", positive only gives "14-1",
                    // diagnosed only gives "14-2", and neither gives null, which adds nothing.
                    AddAdviceIfExists(isDepress ? dDepression ? "14-3" : "14-1" : dDepression ? "14-2" : null);
                }
                else
                {
                    // When the mental check is not part of this checkup, a diagnosis only becomes
                    // a label for "17-1".
                    etcDiseaseList.Add(dDepression ? "우울증" : ""); 
                }

                var dEarlyPsychosis = YesOrNo.Yes.Equals(generalFirst.DTypeEarlyPsychosis);
                if (checkup.Details.EarlyPsychosis)
                {
                    // Same pattern as depression: an evaluation of "2" acts as the positive
                    // screen, and the diagnosis flag picks between "15-3", "15-1" and "15-2".
                    AddAdviceIfExists(generalSecond?.EarlyPsychosisEvaluation == "2" ? dEarlyPsychosis ? "15-3" : "15-1" : dEarlyPsychosis ? "15-2" : null);
                }
                else
                {
                    etcDiseaseList.Add(dEarlyPsychosis ? "조기정신증" : "");
                }

                var dHepatitisC = YesOrNo.Yes.Equals(generalFirst.DTypeHepatitisC);
                if (checkup.Details.HepatitisC)
                {
                    // Here the positive screen comes from generalFirst's antibody result "2", not
                    // from generalSecond.
                    AddAdviceIfExists(generalFirst.HepatitisCTypeAntibodyResult == "2" ? dHepatitisC ? "16-3" : "16-1" : dHepatitisC ? "16-2" : null);
                }
                else
                {
                    etcDiseaseList.Add(dHepatitisC ? "C형간염" : "");
                }
            }
            #endregion

            // Each lifestyle field is checked on its own, so several "10-" entries can be added
            // together.
            if (generalFirst.ConsultationSmoking == "2") judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "10-1"));
            if (generalFirst.ConsultationDrinking == "2") judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "10-2"));
            if (generalFirst.ConsultationActivity == "2") judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "10-3"));
            if (generalFirst.ConsultationExercise == "2") judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "10-4"));
            if (YesOrNo.Yes.Equals(generalFirst.SyntheticResultAType)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-1"));

            var legResult = GetElderLegExamResult(checkup, generalFirst.OldManBodyLegExam);
            // Stays None unless the balance method is "1" or "2", so an unknown method can never
            // trigger "11-2" or "11-3" through balance.
            var bodyResult = ReferenceResultTypes.None;
            if (generalFirst.OldManBodyBalanceMethod == "1") bodyResult = GetElderBodyBalanceCloseEyeResult(checkup, generalFirst.OldManBodyBalanceResult);
            if (generalFirst.OldManBodyBalanceMethod == "2") bodyResult = GetElderBodyBalanceOpenEyeResult(checkup, generalFirst.OldManBodyBalanceResult);

            // Either the leg grade or the balance grade at Risk is enough for "11-2".
            if (legResult == ReferenceResultTypes.Risk || bodyResult == ReferenceResultTypes.Risk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-2"));

            // A "Yes" fall answer alone adds "11-3", even when both exam grades are normal.
            if (YesOrNo.Yes.Equals(generalQuestionnaire.ExtraElderFalling) || legResult == ReferenceResultTypes.Highrisk || bodyResult == ReferenceResultTypes.Highrisk) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-3"));

            if (generalFirst.HepatitisBTypeExamResult == "2") judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-4"));
            if (generalFirst.HepatitisBTypeExamResult == "3") judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-5"));
            // Only an explicit "No" triggers the vaccination advice; an unanswered field does not.
            if (YesOrNo.No.Equals(generalQuestionnaire.ExtraElderInfluenzaImmunization)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-6"));
            if (YesOrNo.No.Equals(generalQuestionnaire.ExtraElderPneumoniaImmunization)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-7"));

            // These entries need the second-stage record, so a null generalSecond skips them.
            if (generalSecond != null)
            {
                if ("2".Equals(generalSecond.MentalKDSQC)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-8"));

                // Used only through 2024; from 2025 the depression screen in the block above
                // covers this.
                if (checkup.CheckupYear <= 2024)
                {
                    // A failed parse leaves surveyResult at 0, so only SelfInjury "3" or "4" can
                    // add "11-9". For example, "12" parses to 12, which is at least 10 and adds
                    // it.
                    int.TryParse(generalSecond.MentalScore, out var surveyResult);
                    if (generalSecond.SelfInjury.In("3", "4") || surveyResult >= 10) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-9"));
                }
            }

            if ("3".Equals(generalFirst.BTypeOtherDetail)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "11-10"));

            // Either ear coded "2" is enough; both ears coded "2" still add "13-1" once.
            if ("2".Equals(generalFirst.PhysicalLeftHearing) || "2".Equals(generalFirst.PhysicalRightHearing)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "13-1"));

            if ("3".Equals(generalFirst.PhysicalLeftHearing) || "3".Equals(generalFirst.PhysicalRightHearing)) judgedAdvices.Add(usedAdviceLibraries.FirstOrDefault(x => x.ID == "13-2"));

            // Removes the "" placeholders, leaving only the labels of diagnosed conditions.
            var etcDiseaseFilter = etcDiseaseList.Where(x => !string.IsNullOrEmpty(x)).ToList();

            if (etcDiseaseFilter.Any())
            {
                // If the library has no "17-1" entry, the collected labels are dropped silently.
                var etcDisease = usedAdviceLibraries.FirstOrDefault(x => x.ID == "17-1");
                if (etcDisease != null)
                {
                    // Prefixes the labels to the shared library entry. For example, labels "A" and
                    // "B" with Advice "X" give "(A,B)X", and the caller's list sees the change
                    // too.
                    etcDisease.Advice = "(" + string.Join(",", etcDiseaseFilter) + ")" + etcDisease.Advice;
                    judgedAdvices.Add(etcDisease);
                }
            }

            // Drops the nulls from missing IDs, then removes repeats with Distinct while keeping
            // the first occurrence's position.
            return judgedAdvices.Where(x => x != null).Distinct().ToList();

            // Local helper that captures judgedAdvices and usedAdviceLibraries. Unlike the direct
            // adds, it never puts a null into the list.
            void AddAdviceIfExists(string adviceId)
            {
                // A null ID, as produced by the "neither" branch of the ternaries above, means no
                // advice applies.
                if (string.IsNullOrEmpty(adviceId)) return;
                var foundAdvice = usedAdviceLibraries.FirstOrDefault(x => x.ID == adviceId);
                if (foundAdvice != null) judgedAdvices.Add(foundAdvice);
            }

        }
    }
}
