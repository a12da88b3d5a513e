/*
 * Runs configurable pre-inspection rules against one checkup and returns only the rules that found
 * unanswered questionnaire items. The entry method loads rule records from
 * ICheckupPreInspectionService and skips those with IsExcluded set. For each remaining record it
 * looks up a public method of this class whose name equals the record's Code and invokes it by
 * reflection with the checkup. Each rule reads the common-category GeneralQuestionnaire result
 * through CheckupUtil and returns Blank when it does not apply, OK when its fields are filled or
 * not required, or Insufficient with the ids of the inputs to highlight. Only Insufficient results
 * are collected, each tagged with the record that produced it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    /// <summary>
    /// 선검사 유틸클래스
    /// </summary>
    public static partial class PreInspectionUtil
    {

        /// <summary>
        /// 선검사 결과
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static IEnumerable<PreInspectionResult> GetPreInspectionResult(Checkup checkup)
        {
            // Everything below runs inside this try, including the deferred filter and each
            // reflected rule, so an exception from the service, from reflection or from inside any
            // rule discards every result gathered so far and yields an empty list.
            try
            {

                // The Where is lazy, so the service's collection is filtered only as the foreach
                // below enumerates it; records with IsExcluded true are never resolved or run.
                var codes = DependencyResolver.Get<ICheckupPreInspectionService>().GetAll().Where(x => !x.IsExcluded);

                var resutls = new List<PreInspectionResult>();

                // Rules are resolved against this class by name, so a rule method must be public
                // and static and take a single Checkup argument; because the class is partial,
                // methods declared in its other parts are found the same way.
                var type = typeof(PreInspectionUtil);

                foreach (var item in codes)
                {
                   // Type.GetMethod(string) matches the exact, case-sensitive name among public
                   // members, so code "C003" resolves to C003 below; a code with no such method
                   // yields null and is skipped without any log entry.
                   var method= type.GetMethod(item.Code);

                    if (method != null)
                    {
                        // The null target makes this a static call with the checkup as its only
                        // argument; a matched method with other parameters or another return type
                        // throws here or at the cast, which ends in the catch below.
                        var result = (PreInspectionResult)method.Invoke(null, new object[] { checkup });

                        // Blank and OK results are dropped here, so callers see only rules that
                        // point at missing input.
                        if (result.PreInspectionResultType == PreInspectionResultType.Insufficient)
                        {
                            // The rule record is attached only to kept results, so callers can
                            // tell which rule flagged which fields.
                            result.CheckupPreInspection = item;
                            resutls.Add(result);
                        }

                    }
                }

                // An empty list means no enabled rule reported missing input, not necessarily that
                // every rule ran with data; Blank outcomes are indistinguishable from OK here.
                return resutls;
            }
            catch (Exception ex)
            {
                // The caller gets the same empty list as when nothing was flagged, so failures are
                // visible only in the log.
                LogService.Instance.Error(ex);

                return new List<PreInspectionResult>();
            }
        }

        /// <summary>
        /// 선검사결과생성
        /// </summary>
        /// <param name="type"></param>
        /// <param name="focusElementIds"></param>
        /// <returns></returns>
        private static PreInspectionResult GetPreInspectionResult(PreInspectionResultType type, List<string> focusElementIds = null)
        {
            // FocusElementIds stays null unless a list is passed; the rules below pass one only
            // with Insufficient, so Blank and OK results never carry focus ids.
            return new PreInspectionResult { PreInspectionResultType = type, FocusElementIds = focusElementIds };
        }

        #region 공통

        /// <summary>
        /// B형간염표면항원보유 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C001(Checkup checkup)
        {
            // Every rule reads the same questionnaire result for the Checkup_Common category; null
            // means no such result exists for this checkup, and the rule then reports Blank, which
            // the entry method discards.
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Any non-empty value passes; the answer's content is not examined, only whether it
            // was given.
            if (!string.IsNullOrEmpty(checkupResult.HepatitisBTypeAntigenHolder))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }

            // The focus id is the questionnaire property name as a string, so renaming the
            // property without changing this literal breaks the highlighting link.
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "HepatitisBTypeAntigenHolder" });
        }

        /// <summary>
        /// 흡연경험 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C002(Checkup checkup)
        {
            // Whitespace counts as an answer here, since string.IsNullOrEmpty treats "  " as
            // filled.
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            if (!string.IsNullOrEmpty(checkupResult.SmokingExperience))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }

            // An empty SmokingExperience is reported by this rule alone; C003 returns OK in that
            // case, so disabling C002 lets an empty answer pass both.
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "SmokingExperience" });
        }

        /// <summary>
        /// 흡연 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C003(Checkup checkup)
        {
            //2.2.1.	일반문진 흡연에서 ‘경험없음’일때를 제외하고 선검사를 진행한다.(‘경험없음’일때는 미실시처리)
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            // Blank here, rather than Insufficient, means a checkup without the questionnaire
            // result is never flagged by this rule.
            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Only the value "2" leads to the detail checks; every other value, including null and
            // empty, returns OK without looking at SmokingMaintain or the amounts.
            if (!"2".Equals(checkupResult.SmokingExperience))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }

            // Missing fields are gathered rather than returned one at a time, so all of them can
            // be highlighted together.
            var focusElementIds = new List<string>();

            // "1" needs total years and daily average; "2" needs those plus the quit year; any
            // other value, including empty, reports SmokingMaintain alone without checking the
            // detail fields. Example: Maintain "2", TotalYear "10", OneDayAvg and QuitYear empty
            // gives Insufficient with [SmokingOneDayAvg, SmokingQuitYear].
            switch (checkupResult.SmokingMaintain)
            {
                case "1"://현재 흡연
                    if (string.IsNullOrEmpty(checkupResult.SmokingTotalYear)) focusElementIds.Add("SmokingTotalYear");
                    if (string.IsNullOrEmpty(checkupResult.SmokingOneDayAvg)) focusElementIds.Add("SmokingOneDayAvg");
                    break;
                case "2"://과거 흡연
                    if (string.IsNullOrEmpty(checkupResult.SmokingTotalYear)) focusElementIds.Add("SmokingTotalYear");
                    if (string.IsNullOrEmpty(checkupResult.SmokingOneDayAvg)) focusElementIds.Add("SmokingOneDayAvg");
                    if (string.IsNullOrEmpty(checkupResult.SmokingQuitYear)) focusElementIds.Add("SmokingQuitYear");
                    break;
                default://흡연유지 현재흡연or과거흡연
                    return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "SmokingMaintain" });
            }

            // A populated list means at least one required detail for the chosen branch is empty.
            if (focusElementIds.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, focusElementIds);
            }

            // Reached only when SmokingExperience is "2", SmokingMaintain is "1" or "2", and every
            // field that branch requires is non-empty.
            return GetPreInspectionResult(PreInspectionResultType.OK);

        }

        /// <summary>
        /// 전자담배 경험 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C004(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Same presence-only test as C002, applied to the electronic cigarette answer; C005
            // relies on this rule to flag the empty case.
            if (!string.IsNullOrEmpty(checkupResult.ElectronicSmokingExperience))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ElectronicSmokingExperience" });
        }

        /// <summary>
        /// 전자담배 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C005(Checkup checkup)
        {
            //2.2.2.	일반문진 전자담배에서 ‘경험없음’일때를 제외하고 선검사를 진행한다.(‘경험없음’일때는 미실시처리)
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Same gate as C003 on the electronic cigarette fields: any value but "2", including
            // empty, returns OK.
            if (!"2".Equals(checkupResult.ElectronicSmokingExperience))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }

            var focusElementIds = new List<string>();

            // Branches mirror C003: "1" requires ElectronicSmokingTotalYear and
            // ElectronicSmokingOneDayAvg, "2" adds ElectronicSmokingQuitYear, and any other value
            // flags ElectronicSmokingMaintain by itself.
            switch (checkupResult.ElectronicSmokingMaintain)
            {
                case "1"://현재 흡연
                    if (string.IsNullOrEmpty(checkupResult.ElectronicSmokingTotalYear)) focusElementIds.Add("ElectronicSmokingTotalYear");
                    if (string.IsNullOrEmpty(checkupResult.ElectronicSmokingOneDayAvg)) focusElementIds.Add("ElectronicSmokingOneDayAvg");
                    break;
                case "2"://과거 흡연
                    if (string.IsNullOrEmpty(checkupResult.ElectronicSmokingTotalYear)) focusElementIds.Add("ElectronicSmokingTotalYear");
                    if (string.IsNullOrEmpty(checkupResult.ElectronicSmokingOneDayAvg)) focusElementIds.Add("ElectronicSmokingOneDayAvg");
                    if (string.IsNullOrEmpty(checkupResult.ElectronicSmokingQuitYear)) focusElementIds.Add("ElectronicSmokingQuitYear");
                    break;
                default://흡연유지 현재흡연or과거흡연
                    return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ElectronicSmokingMaintain" });
            }

            // Example: Maintain "1", TotalYear empty, OneDayAvg "5" gives Insufficient with
            // [ElectronicSmokingTotalYear] only.
            if (focusElementIds.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, focusElementIds);
            }

            return GetPreInspectionResult(PreInspectionResultType.OK);

        }

        /// <summary>
        /// 액상 전자담배(궐련형) 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C006(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check; no follow-up detail fields are validated for this answer in
            // this class.
            if (!string.IsNullOrEmpty(checkupResult.LiquidElectronicCigarettesExperience))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "LiquidElectronicCigarettesExperience" });
        }

        /// <summary>
        /// 음주 평균 [일상음주] 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C008(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Unless ObjectHelper.In matches DrinkingCountUnit against "1", "2" or "3", the rule
            // returns OK without looking at the amount table, so an empty unit passes here.
            if (!ObjectHelper.In(checkupResult.DrinkingCountUnit, "1", "2", "3"))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }

            // Insufficient only when all twenty cells (soju, beer, liquor, makgeolli and wine,
            // each by glass, bottle, can and cc) are empty; a single filled cell of any drink in
            // any unit satisfies the rule.
            if (string.IsNullOrEmpty(checkupResult.AverageSojuAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.AverageSojuAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.AverageSojuAmountCan) &&
                string.IsNullOrEmpty(checkupResult.AverageSojuAmountcc) &&

                string.IsNullOrEmpty(checkupResult.AverageBeerAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.AverageBeerAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.AverageBeerAmountCan) &&
                string.IsNullOrEmpty(checkupResult.AverageBeerAmountcc) &&

                string.IsNullOrEmpty(checkupResult.AverageLiquorAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.AverageLiquorAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.AverageLiquorAmountCan) &&
                string.IsNullOrEmpty(checkupResult.AverageLiquorAmountcc) &&

                string.IsNullOrEmpty(checkupResult.AverageMakgeolliAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.AverageMakgeolliAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.AverageMakgeolliAmountCan) &&
                string.IsNullOrEmpty(checkupResult.AverageMakgeolliAmountcc) &&

                string.IsNullOrEmpty(checkupResult.AverageWineAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.AverageWineAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.AverageWineAmountCan) &&
                string.IsNullOrEmpty(checkupResult.AverageWineAmountcc)
                )
            {
                // The focus id names the whole table rather than one cell, since no single cell is
                // required.
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "table-drinking-average" });
            }

            return GetPreInspectionResult(PreInspectionResultType.OK);

        }

        /// <summary>
        /// 음주 최대 [과음음주] 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C009(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Same unit gate as C008; both rules switch on the same DrinkingCountUnit values.
            if (!ObjectHelper.In(checkupResult.DrinkingCountUnit, "1", "2", "3"))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }

            // Same all-twenty-cells-empty test as C008, applied to the maximum-amount fields
            // instead of the average ones.
            if (string.IsNullOrEmpty(checkupResult.MaxSojuAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.MaxSojuAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.MaxSojuAmountCan) &&
                string.IsNullOrEmpty(checkupResult.MaxSojuAmountcc) &&

                string.IsNullOrEmpty(checkupResult.MaxBeerAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.MaxBeerAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.MaxBeerAmountCan) &&
                string.IsNullOrEmpty(checkupResult.MaxBeerAmountcc) &&

                string.IsNullOrEmpty(checkupResult.MaxLiquorAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.MaxLiquorAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.MaxLiquorAmountCan) &&
                string.IsNullOrEmpty(checkupResult.MaxLiquorAmountcc) &&

                string.IsNullOrEmpty(checkupResult.MaxMakgeolliAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.MaxMakgeolliAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.MaxMakgeolliAmountCan) &&
                string.IsNullOrEmpty(checkupResult.MaxMakgeolliAmountcc) &&

                string.IsNullOrEmpty(checkupResult.MaxWineAmountGlass) &&
                string.IsNullOrEmpty(checkupResult.MaxWineAmountBottle) &&
                string.IsNullOrEmpty(checkupResult.MaxWineAmountCan) &&
                string.IsNullOrEmpty(checkupResult.MaxWineAmountcc)
                )
            {
                // Focus targets the maximum-amount table as a whole, matching the element id the
                // average rule uses for its own table.
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "table-drinking-max" });
            }

            return GetPreInspectionResult(PreInspectionResultType.OK);

        }

        /// <summary>
        /// 평상시 고강도 운동 주당빈도수 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C010(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check of the weekly count; its value does not gate C011.
            if (!string.IsNullOrEmpty(checkupResult.ExerciseHighCountPerWeek))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExerciseHighCountPerWeek" });
        }

        /// <summary>
        /// 평상시 고강도 운동 하루의 시간/분 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C011(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var focusElementIds = new List<string>();

            // Hour and minute are checked independently and both are required, regardless of the
            // weekly count. Example: hour "1", minute empty gives [ExerciseHighMinutePerDay]; both
            // empty gives both ids.
            if (string.IsNullOrEmpty(checkupResult.ExerciseHighHourPerDay)) focusElementIds.Add("ExerciseHighHourPerDay");
            if (string.IsNullOrEmpty(checkupResult.ExerciseHighMinutePerDay)) focusElementIds.Add("ExerciseHighMinutePerDay");

            // An empty list means both fields were filled, so the rule passes.
            if (focusElementIds.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, focusElementIds);
            }

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }

        /// <summary>
        /// 평상시 중강도 운동 주당빈도수 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C012(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

           
                // Presence-only check, parallel to C010 for moderate exercise.
                if (!string.IsNullOrEmpty(checkupResult.ExerciseModerateCountPerWeek))
                {
                    return GetPreInspectionResult(PreInspectionResultType.OK);
                }
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExerciseModerateCountPerWeek" });
        }

        /// <summary>
        /// 평상시 중강도 운동 하루의 시간/분 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C013(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var focusElementIds = new List<string>();

            // Same two-field check as C011 for moderate exercise; a filled hour does not excuse an
            // empty minute.
            if (string.IsNullOrEmpty(checkupResult.ExerciseModerateHourPerDay)) focusElementIds.Add("ExerciseModerateHourPerDay");
            if (string.IsNullOrEmpty(checkupResult.ExerciseModerateMinutePerDay)) focusElementIds.Add("ExerciseModerateMinutePerDay");

            if (focusElementIds.Count > 0)
            {
                return GetPreInspectionResult(PreInspectionResultType.Insufficient, focusElementIds);
            }

            return GetPreInspectionResult(PreInspectionResultType.OK);
        }

        /// <summary>
        /// 근력 운동 주당빈도수 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult C014(Checkup checkup)
        {
            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }


            // Presence-only check of the weekly count; no daily time fields are checked for this
            // exercise type in this class.
            if (!string.IsNullOrEmpty(checkupResult.ExerciseWeightCountPerWeek))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExerciseWeightCountPerWeek" });
        }

        #endregion

        #region 고령자

        /// <summary>
        /// 독감예방접종 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D001(Checkup checkup)
        {
            // Elder rules first require checkup.Details.OldManBodyFunction; when it is false they
            // return Blank before any questionnaire lookup, so these items are never flagged for
            // other checkups.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Reached only for checkups with the elder flag set and a questionnaire result
            // present; any non-empty answer passes.
            if (!string.IsNullOrEmpty(checkupResult.ExtraElderInfluenzaImmunization))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExtraElderInfluenzaImmunization" });

        }

        /// <summary>
        /// 폐렴구균예방접종 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D002(Checkup checkup)
        {
            // Same elder gate as D001; the flag is read from Details, not from the questionnaire.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check of the elder pneumonia immunization answer.
            if (!string.IsNullOrEmpty(checkupResult.ExtraElderPneumoniaImmunization))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExtraElderPneumoniaImmunization" });
        }

        /// <summary>
        /// 문진표 고령자 식사 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D003(Checkup checkup)
        {
            // Same elder gate; each of the daily-performance rules D003 to D006 checks exactly one
            // field, so each missing answer is reported by its own rule.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check of the meal answer; its content is not examined.
            if (!string.IsNullOrEmpty(checkupResult.ExtraElderDailyPerformMeal))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExtraElderDailyPerformMeal" });
        }

        /// <summary>
        /// 문진표 고령자 옷착용 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D004(Checkup checkup)
        {
            // Same elder gate as the rules above.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check of the clothing answer.
            if (!string.IsNullOrEmpty(checkupResult.ExtraElderDailyPerformClothes))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExtraElderDailyPerformClothes" });
        }

        /// <summary>
        /// 문진표 고령자 화장실사용 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D005(Checkup checkup)
        {
            // Same elder gate as the rules above.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check of the toilet-use answer.
            if (!string.IsNullOrEmpty(checkupResult.ExtraElderDailyPerformToilet))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExtraElderDailyPerformToilet" });
        }

        /// <summary>
        /// 문진표 고령자 목욕 선검사
        /// </summary>
        /// <param name="checkup"></param>
        /// <returns></returns>
        public static PreInspectionResult D006(Checkup checkup)
        {
            // Same elder gate as the rules above.
            if (!checkup.Details.OldManBodyFunction)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            var checkupResult = CheckupUtil.GetCheckupResult<Model.CheckupResults.GeneralQuestionnaire>(checkup, CheckupResultCategoryDetailTypes.Checkup_Common);

            if (checkupResult == null)
            {
                return GetPreInspectionResult(PreInspectionResultType.Blank);
            }

            // Presence-only check of the bathing answer; a missing one yields Insufficient focused
            // on ExtraElderDailyPerformBath.
            if (!string.IsNullOrEmpty(checkupResult.ExtraElderDailyPerformBath))
            {
                return GetPreInspectionResult(PreInspectionResultType.OK);
            }
            return GetPreInspectionResult(PreInspectionResultType.Insufficient, new List<string> { "ExtraElderDailyPerformBath" });
        }

        #endregion
    }
}
