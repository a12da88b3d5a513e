/*
 * Pre-inspection rules over the cancer questionnaire of a checkup, where each public method is one
 * rule returning a PreInspectionResult. Every rule loads the CancerQuestionnaire result through
 * CheckupUtil.GetCheckupResult and returns NotIncludedInTheScope when there is none; the E010 to
 * E016 rules first also require CheckupUtil.IsWomanCancerCheckup to be true. A rule then collects
 * string tags into a local list for answers that match its pattern, either a fixed combination of
 * coded answers or a field left null or empty. A non-empty list gives TargetOfInspection carrying
 * the tags, and an empty list gives NotTargetOfInspection. The methods keep no shared state, so
 * they can be called in any order and each reads the checkup afresh.
 */
using NorlaDor.Alromex.Checkup2.Business.Model;
using System.Collections.Generic;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using System;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static partial class PreInspectionUtil
    {
        /// <summary>
        /// YE001 보건기관 가족력 문진 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult YE001(Model.Checkup checkup)
        {
            // The questionnaire is looked up by its category detail type, so a checkup without a
            // cancer questionnaire yields null here rather than an empty object.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // A missing questionnaire is reported as out of scope rather than as not a target, so
            // callers can tell "no data" apart from "data that passed".
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Tags for each cancer type whose answer pattern matches are gathered here; several
            // can match at once, so the result may carry up to seven tags.
            var targetList = new List<string>();

            // 위암 문항 모두 응답일때 (12, 13번 문항)
            if ("2".Equals(data.MedicalHistoryStomachCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyStomachCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentStomachCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherStomachCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterStomachCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenStomachCancer))
            {
                // Added only when the top-level answer is exactly "2" and all five relatives
                // fields equal YesOrNo.No; a null or any other value in any of the six fields
                // leaves the tag out, because the && chain stops at the first failed check.
                targetList.Add("stomach-cancer-history");
            }

            // 유방암 문항 모두 응답일때(14, 15번 문항)
            if ("2".Equals(data.MedicalHistoryBreastCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyBreastCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentBreastCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherBreastCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterBreastCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenBreastCancer))
            {
                // Same six-field pattern as the stomach block, applied to the breast cancer
                // fields; each block is checked on its own, so a match here does not depend on
                // earlier blocks.
                targetList.Add("breast-cancer-history");
            }

            // 대장암 모두 응답일때 (16, 17번 문항)
            if ("2".Equals(data.MedicalHistoryColonCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyColonCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentColonCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherColonCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterColonCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenColonCancer))
            {
                // Colon cancer uses the identical rule: "2" on the top-level field plus No on the
                // personal, parent, brother, sister and children fields.
                targetList.Add("colon-cancer-history");
            }

            // 간암 문항 모두 응답일때 (18, 19번 문항)
            if ("2".Equals(data.MedicalHistoryLiverCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyLiverCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentLiverCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherLiverCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterLiverCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenLiverCancer))
            {
                // Liver cancer follows the same rule; for example a respondent with "2" on the
                // liver field and No on all five relatives ends up with this tag even if no other
                // cancer block matched.
                targetList.Add("liver-cancer-history");
            }

            // 자궁경부암 문항 모두 응답일때 (20, 21번 문항)
            if ("2".Equals(data.MedicalHistoryCervicalCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyCervicalCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentCervicalCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherCervicalCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterCervicalCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenCervicalCancer))
            {
                // Cervical cancer is checked for every patient here, with no gender test, unlike
                // the gender-dependent fields in E005.
                targetList.Add("cervical-cancer-history");
            }

            // 폐암 문항 모두 응답일때 (22, 23번 문항)
            if ("2".Equals(data.MedicalHistoryLungCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyLungCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentLungCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherLungCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterLungCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenLungCancer))
            {
                // Lung cancer uses the same six-field pattern as the blocks above.
                targetList.Add("lung-cancer-history");
            }

            // 기타암 문항 모두 응답일때 (24, 25번 문항)
            if ("2".Equals(data.MedicalHistoryEtcCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryPersonallyEtcCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryParentEtcCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryBrotherEtcCancer)
                && YesOrNo.No.Equals(data.MedicalHistorySisterEtcCancer)
                && YesOrNo.No.Equals(data.MedicalHistoryChildrenEtcCancer))
            {
                // The "etc" block uses the same pattern; its tag completes the set of seven
                // possible tags from this method.
                targetList.Add("etc-cancer-history");
            }

            // For example, matches on the stomach and lung blocks only give TargetOfInspection
            // with ["stomach-cancer-history", "lung-cancer-history"] in block order; no matches
            // give NotTargetOfInspection with no list.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E005 주식념 암 현황 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E005(Model.Checkup checkup)
        {
            // Same lookup as in YE001; each rule fetches the questionnaire itself rather than
            // receiving it.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Without a questionnaire no field can be checked, so the rule reports out of scope
            // instead of listing every field as empty.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Unlike YE001, the tags here are the questionnaire property names themselves, one per
            // exam-history field that was left unanswered.
            var targetList = new List<string>();

            // 주식념 암 현황의 첫번째 부터 여섯전까지 선택되지 않는 경우 예외(26번 문항)
            // 26-1
            if (String.IsNullOrEmpty(data.ExamHistoryStomachCancerUpperGastointestinography))
                targetList.Add("ExamHistoryStomachCancerUpperGastointestinography");

            // 26-1
            if (String.IsNullOrEmpty(data.ExamHistoryStomachCancerGastroscope))
                targetList.Add("ExamHistoryStomachCancerGastroscope");

            // 26-2
            if (String.IsNullOrEmpty(data.ExamHistoryColonCancerStoolGuaiacTest))
                targetList.Add("ExamHistoryColonCancerStoolGuaiacTest");

            //26-2
            if (string.IsNullOrEmpty(data.ExamHistoryColonCancerColonoscopy))
                targetList.Add("ExamHistoryColonCancerColonoscopy");

            //26-3
            if (string.IsNullOrEmpty(data.ExamHistoryLungCancerChestCT))
                targetList.Add("ExamHistoryLungCancerChestCT");

            //26-4
            if (string.IsNullOrEmpty(data.ExamHistoryLiverCancerLiverUltrasonography))
                targetList.Add("ExamHistoryLiverCancerLiverUltrasonography");

            // 여성만
            if (checkup.Patient.Gender == Common.성별.여) {
                //26-5
                if (string.IsNullOrEmpty(data.ExamHistoryBreastCancerMammography))
                    targetList.Add("ExamHistoryBreastCancerMammography");

                // 26-6
                if (string.IsNullOrEmpty(data.ExamHistoryCervicalCancerCervialPapSmear))
                    targetList.Add("ExamHistoryCervicalCancerCervialPapSmear");
            }

            // A female patient with all eight exam-history fields empty yields eight tags; any
            // other patient with all fields empty yields six, since the mammography and pap smear
            // fields are only checked when Gender equals the female value.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// YE006 소화기 위장 질환 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult YE006(Model.Checkup checkup)
        {
            // Same questionnaire lookup as the other rules.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists, matching every other rule in this class.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag can be added in this method, so the list holds either zero or one
            // entry.
            var targetList = new List<string>();

            // 검진항목 27번 문항(위암 추가 검사 그룹) 질문에 모두 "아니오" 를 응답한 경우
            if (YesOrNo.Yes.Equals(data.GastrointestinalDisease)
                && YesOrNo.No.Equals(data.StomachUlcer)
                && YesOrNo.No.Equals(data.AtrophicGastritis)
                && YesOrNo.No.Equals(data.IntestinalMetaplasia) 
                && YesOrNo.No.Equals(data.GastricPolyp)
                && YesOrNo.No.Equals(data.GastrointestinalEtc)
                )
            {
                // Added only when the gastrointestinal parent answer is Yes while all five
                // specific conditions are No; a Yes on any specific condition, or a null in any of
                // the six fields, leaves the list empty.
                targetList.Add("GastrointestinalDiseaseGroup");
            }

            // With the single possible tag, TargetOfInspection always carries exactly
            // ["GastrointestinalDiseaseGroup"].
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// YE007 항문질환 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult YE007(Model.Checkup checkup)
        {
            // Same questionnaire lookup as the other rules.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // As in YE006, this list holds at most one tag.
            var targetList = new List<string>();

            // 검진항목 30번 문항(대장암 추가 검사 그룹) 질문에 모두 "아니오" 를 응답한 경우
            if (YesOrNo.Yes.Equals(data.AnorectalDisease)
                && YesOrNo.No.Equals(data.ColonPolyp)
                && YesOrNo.No.Equals(data.UlcerativeColitis)
                && YesOrNo.No.Equals(data.CrohnDisease)
                && YesOrNo.No.Equals(data.Haemorrhoids)
                && YesOrNo.No.Equals(data.AnorectalEtc)
                )
            {
                // Matches when the anorectal parent answer is Yes but colon polyp, ulcerative
                // colitis, Crohn disease, haemorrhoids and the "etc" field are all No.
                targetList.Add("AnorectalDiseaseGroup");
            }

            // A match gives TargetOfInspection with ["AnorectalDiseaseGroup"]; otherwise
            // NotTargetOfInspection.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// YE008 간질환 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult YE008(Model.Checkup checkup)
        {
            // Same questionnaire lookup as the other rules.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag is possible here.
            var targetList = new List<string>();

            // 검진항목 33번 문항(간암 추가 검사 그룹의 문항) 질문에 모두 "아니오" 를 응답한 경우
            if (YesOrNo.Yes.Equals(data.LiverDisease)
                && YesOrNo.No.Equals(data.HepatitisBCarrier)
                && YesOrNo.No.Equals(data.ChronicHepatitisB)
                && YesOrNo.No.Equals(data.ChronicHepatitisC)
                && YesOrNo.No.Equals(data.Hepatocirrhosis)
                && YesOrNo.No.Equals(data.LiverEtc)
                )
            {
                // Matches when the liver parent answer is Yes and the hepatitis B carrier, chronic
                // hepatitis B, chronic hepatitis C, cirrhosis and "etc" fields are all No.
                targetList.Add("LiverDiseaseGroup");
            }

            // A match gives TargetOfInspection with ["LiverDiseaseGroup"]; otherwise
            // NotTargetOfInspection.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// YE009 폐질환 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult YE009(Model.Checkup checkup)
        {
            // Same questionnaire lookup as the other rules.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag is possible here.
            var targetList = new List<string>();

            // 검진항목 37번 문항(폐암 추가 검사 그룹의 문항) 질문에 모두 "아니오" 를 응답한 경우
            if (YesOrNo.Yes.Equals(data.LungDisease)
                && YesOrNo.No.Equals(data.ChronicObstructivePulmonaryDisease)
                && YesOrNo.No.Equals(data.Tuberculosis)
                && YesOrNo.No.Equals(data.PulmonaryNodule)
                && YesOrNo.No.Equals(data.InterstitialLungDisease)
                && YesOrNo.No.Equals(data.Pneumoconiosis)
                && YesOrNo.No.Equals(data.LungEtc)
                )
            {
                // This group checks six specific fields rather than five: Yes on the lung parent
                // answer and No on all of COPD, tuberculosis, pulmonary nodule, interstitial lung
                // disease, pneumoconiosis and "etc".
                targetList.Add("LungDiseaseGroup");
            }

            // A match gives TargetOfInspection with ["LungDiseaseGroup"]; otherwise
            // NotTargetOfInspection.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E010 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E010(Model.Checkup checkup)
        {
            // The checkup-type test runs before the questionnaire is fetched, so a checkup that
            // fails it returns out of scope without reading any answers.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // A qualifying checkup without a questionnaire is also out of scope, the same result
            // as failing the type test.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "MensesBegin", can be added.
            var targetList = new List<string>();

            // 45 문항의 값이 설정 되지 않는 경우 예외
            if (string.IsNullOrEmpty(data.MensesBegin))
                targetList.Add("MensesBegin");

            // An unanswered MensesBegin gives TargetOfInspection with ["MensesBegin"]; any
            // non-empty value, whatever it is, gives NotTargetOfInspection.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else 
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E011 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E011(Model.Checkup checkup)
        {
            // Same checkup-type guard as E010, checked before any questionnaire access.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "MensesBeginAge", can be added.
            var targetList = new List<string>();

            // 46 문항의 값이 설정 되지 않는 경우 예외
            if ("1".Equals(data.MensesBegin) && string.IsNullOrEmpty(data.MensesBeginAge))
                targetList.Add("MensesBeginAge");

            // For example MensesBegin "1" with MensesBeginAge empty gives ["MensesBeginAge"];
            // MensesBegin empty or any value other than "1" never flags the age, whatever it
            // holds.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E012 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E012(Model.Checkup checkup)
        {
            // Same checkup-type guard as E010.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "MenopauseAge", can be added.
            var targetList = new List<string>();

            // 47 문항의 값이 설정 되지 않는 경우 예외
            if ("3".Equals(data.CurrentMensesStatus) && string.IsNullOrEmpty(data.MenopauseAge))
                targetList.Add("MenopauseAge");

            // MenopauseAge is flagged only when CurrentMensesStatus is exactly "3" and the age is
            // null or empty; any other status code passes regardless of the age field.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E013 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E013(Model.Checkup checkup)
        {
            // Same checkup-type guard as E010.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "ChildbirthCount", can be added.
            var targetList = new List<string>();

            // 49 문항의 값이 설정 되지 않는 경우 예외
            if ("1".Equals(data.MensesBegin) && string.IsNullOrEmpty(data.ChildbirthCount))
                targetList.Add("ChildbirthCount");

            // This rule, like E011 and E016, is gated on MensesBegin being "1", so an empty
            // ChildbirthCount is flagged only under that answer.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E014 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E014(Model.Checkup checkup)
        {
            // Same checkup-type guard as E010.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "BreastFeeding", can be added; the condition relies on
            // ObjectHelper.In matching ChildbirthCount against "1" or "2".
            var targetList = new List<string>();

            // 50 문항의 값이 설정 되지 않는 경우 예외
            if (ObjectHelper.In(data.ChildbirthCount, new object[] { "1", "2" }) && string.IsNullOrEmpty(data.BreastFeeding))
                targetList.Add("BreastFeeding");

            // For example ChildbirthCount "2" with BreastFeeding empty gives ["BreastFeeding"],
            // while ChildbirthCount "3" or empty gives NotTargetOfInspection even if BreastFeeding
            // is empty.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E015 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E015(Model.Checkup checkup)
        {
            // Same checkup-type guard as E010.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "BreastBenignTumor", can be added.
            var targetList = new List<string>();

            // 51 문항의 값이 설정 되지 않는 경우 예외
            if (string.IsNullOrEmpty(data.BreastBenignTumor))
                targetList.Add("BreastBenignTumor");

            // Unlike E011 to E014, this rule has no preceding answer to gate it, so an empty
            // BreastBenignTumor is flagged for every qualifying checkup.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }

        /// <summary>
        /// E016 성/생식기 경우
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult E016(Model.Checkup checkup)
        {
            // Same checkup-type guard as E010.
            if (!CheckupUtil.IsWomanCancerCheckup(checkup))
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // Reached only for checkups that pass IsWomanCancerCheckup.
            var data = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup, Common.CheckupResultCategoryDetailTypes.CancerQuestionnaire);

            // Out of scope when no questionnaire exists.
            if (data == null)
                return GetPreInspectionResult(Common.PreInspectionResultType.NotIncludedInTheScope);

            // At most one tag, "Contraceptive", can be added.
            var targetList = new List<string>();

            // 54 문항의 값이 설정 되지 않는 경우 예외
            if ("1".Equals(data.MensesBegin) && string.IsNullOrEmpty(data.Contraceptive))
                targetList.Add("Contraceptive");

            // Contraceptive is flagged only when MensesBegin is exactly "1" and Contraceptive is
            // null or empty; otherwise the result is NotTargetOfInspection.
            if (targetList.Count > 0)
                return GetPreInspectionResult(Common.PreInspectionResultType.TargetOfInspection, targetList);
            else
                return GetPreInspectionResult(Common.PreInspectionResultType.NotTargetOfInspection);
        }
    }
}
