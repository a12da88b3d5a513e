/*
 * Connects the advice-editing form to the checkup advice workflow. COM callers can read advice
 * categories and libraries as JSON, send a chosen advice text to the examinee control, and insert,
 * save, delete or restore library entries. The Advice given at construction fixes the library
 * type, and that type's group id drives every filter and prefix list, while the workflow does all
 * data access. Insert and save also remap the library type from the category id when it falls
 * under G-1. Most methods log failures and return an empty string, false or -1 instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Dic;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class AdviceBridge
    {
        private readonly ICheckupAdviceWorkflow _checkupAdviceWorkflow;
        /// <summary>
        /// _formAdvice is used only as the owner of alerts, _ucExaminee receives the chosen advice
        /// text, and _advice supplies the library type, the general-first and cancer flags and the
        /// checkup year.
        /// </summary>
        private FormAdvice _formAdvice;
        private UcExaminee _ucExaminee;
        private Advice _advice;

        public AdviceBridge(FormAdvice formAdvice, UcExaminee ucExaminee, Advice advice)
        {
            _checkupAdviceWorkflow = DependencyResolver.Get<ICheckupAdviceWorkflow>();
            _formAdvice = formAdvice;
            _ucExaminee = ucExaminee;
            _advice = advice;
        }

        /// <summary>
        /// Returns a JSON array of group ids for the current library type: each dash prefix of its
        /// group id from the second segment on, then an optional general-first group and an
        /// optional cancer-judgment group.
        /// </summary>
        public string GetParentGroupIdList()
        {
            try
            {
                // Example: G-1-2 splits into G, 1 and 2, and the loop adds G-1 then G-1-2, so the
                // bare first segment is never listed and a single-segment id adds no prefixes; an
                // unknown library type makes the indexer throw into the catch.
                var ids = TypeValue.AdviceLibraryGroupId[_advice.AdviceLibraryType].Split('-');
                var parentGroupIdList = new List<string>();
                var partId = ids[0];
                for (int i = 1; i < ids.Length; i++)
                {
                    partId += "-" + ids[i];
                    parentGroupIdList.Add(partId);
                }

                // The ContainsKey check makes types without a general-first group skip this step
                // rather than fail.
                if (_advice.IsGeneralFirst && JudgmentGroupId.GeneralFirstJudgmentGroupId.ContainsKey(_advice.AdviceLibraryType))
                {
                    parentGroupIdList.Add(JudgmentGroupId.GeneralFirstJudgmentGroupId[_advice.AdviceLibraryType]);
                }

                if (_advice.IsCancer && !string.IsNullOrWhiteSpace(_advice.CancerJudgment))
                {
                    // The cancer tables are indexed directly, so a CancerJudgment missing from a
                    // table throws and the whole call returns an empty string; checkups before
                    // 2021 and unlisted library types add nothing.
                    switch (_advice.AdviceLibraryType)
                    {
                        case AdviceLibraryType.GsGastricStomach:
                            if (_advice.Checkup.CheckupYear >= 2021) parentGroupIdList.Add(JudgmentGroupId.GsGastricStomachCancerJudgmentGroupId2021[_advice.CancerJudgment]);
                            break;
                        case AdviceLibraryType.ObColonRectumAndAnus:
                            if (_advice.Checkup.CheckupYear >= 2021) parentGroupIdList.Add(JudgmentGroupId.ObColorectalCancerJudgmentGroupId2021[_advice.CancerJudgment]);
                            break;
                        case AdviceLibraryType.CsColonFibroscop:
                            if (_advice.Checkup.CheckupYear >= 2021) parentGroupIdList.Add(JudgmentGroupId.CsColorectalCancerJudgmentGroupId2021[_advice.CancerJudgment]);
                            break;
                        case AdviceLibraryType.LiverCancer:
                            if (_advice.Checkup.CheckupYear >= 2021) parentGroupIdList.Add(JudgmentGroupId.LiverCancerJudgmentGroupId2021[_advice.CancerJudgment]);
                            break;
                        case AdviceLibraryType.BreastCancer:
                            if (_advice.Checkup.CheckupYear >= 2021) parentGroupIdList.Add(JudgmentGroupId.BreastCancerJudgmentGroupId2021[_advice.CancerJudgment]);
                            break;
                        case AdviceLibraryType.Colposcopy:
                            if (_advice.Checkup.CheckupYear >= 2021) parentGroupIdList.Add(JudgmentGroupId.CervicalCancerJudgmentGroupId2021[_advice.CancerJudgment]);
                            break;
                    }
                }

                return JsonConvert.SerializeObject(parentGroupIdList);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Keeps categories whose ID contains the group id as a substring or equals one of its dash
        /// prefixes, ordered by GroupID then Sequence; for G-1-2 this keeps G-1, G-1-2 and ids such
        /// as G-1-2-4.
        /// </summary>
        public string GetCategories()
        {
            try
            {
                var groupId = TypeValue.AdviceLibraryGroupId[_advice.AdviceLibraryType];
                var ids = groupId.Split('-');
                var parentGroupIdList = new List<string>();
                var partId = ids[0];
                for (int i = 1; i < ids.Length; i++)
                {
                    partId += "-" + ids[i];
                    parentGroupIdList.Add(partId);
                }
                
                return JsonConvert.SerializeObject(_checkupAdviceWorkflow.GetCheckupAdviceCategories()
                    .Where(x => x.ID.Contains(groupId) || parentGroupIdList.Contains(x.ID))
                    .OrderBy(x => x.GroupID)
                    .ThenBy(x => x.Sequence));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        public string GetLibraries()
        {
            try
            {
                var groupId = TypeValue.AdviceLibraryGroupId[_advice.AdviceLibraryType];
                return JsonConvert.SerializeObject(_checkupAdviceWorkflow.GetCheckupAdviceLibraries()
                    .Where(x => x.CheckupAdviceCategoryID.Contains(groupId))
                    .Select(x =>
                    {
                        // Rewrites ModifiedUserID on each returned entry into a display form: the
                        // fixed label when it equals Programs.NorlaDor, otherwise name(id), and
                        // just (id) for an unknown user because the null name concatenates as
                        // empty. Select is deferred, so this runs while SerializeObject
                        // enumerates, still inside the try, where a duplicate user id makes
                        // SingleOrDefault throw.
                        x.ModifiedUserID = Programs.NorlaDor.Equals(x.ModifiedUserID) ?
                            "관리자" :
                            Library.Users.SingleOrDefault(u => u.UserId == x.ModifiedUserID)?.Name + "(" + x.ModifiedUserID + ")";
                        return x;
                    }));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        public void SetAdviceLibrary(AdviceLibraryType adviceLibraryType, string advice)
        {
            try
            {
                // Errors from the examinee control are logged and swallowed, so the caller gets no
                // sign that the advice was not applied.
                _ucExaminee.SetAdviceLibrary(adviceLibraryType, advice);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        public bool IsShortcutExist(string shortcut)
        {
            // This workflow call has no try/catch, so an exception here reaches the COM caller.
            return _checkupAdviceWorkflow.IsShortcutExist(shortcut);
        }

        /// <summary>
        /// DeleteAdvice and RestoreAdvice pass the library id straight through; false means either
        /// that the workflow reported failure or that it threw and the error was logged.
        /// </summary>
        public bool DeleteAdvice(int checkupAdviceLibraryId)
        {
            try
            {
                return _checkupAdviceWorkflow.DeleteAdvice(checkupAdviceLibraryId);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return false;
            }
        }

        public bool RestoreAdvice(int checkupAdviceLibraryId)
        {
            try
            {
                return _checkupAdviceWorkflow.RestoreAdvice(checkupAdviceLibraryId);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Expects a JSON object with CheckupAdviceCategoryID, Shortcut, Summary and Advice; a
        /// missing key makes ToString throw on null and the method returns -1, otherwise it returns
        /// the workflow's result.
        /// </summary>
        public int InsertAdvice(string checkupAdviceLibrary)
        {
            try
            {
                JObject item = JObject.Parse(checkupAdviceLibrary);
                var categoryId = item["CheckupAdviceCategoryID"].ToString();
                var adviceLibraryType = _advice.AdviceLibraryType;

                var ids = categoryId.Split('-');
                var parentGroupIdList = new List<string>();
                var partId = ids[0];
                for (int i = 1; i < ids.Length; i++)
                {
                    partId += "-" + ids[i];
                    parentGroupIdList.Add(partId);
                }

                // Under G-1 the type comes from the category rather than from _advice. For G-1-3-5
                // the prefixes are G-1, G-1-3 and G-1-3-5, and the first with exactly two dashes,
                // G-1-3, is looked up in CategoryIdAdviceLibraryType. For G-1 itself Find returns
                // null and the type from _advice is kept.
                if (parentGroupIdList.Contains("G-1"))
                {
                    //GS, OB, CS
                    //위 3개에서 신규로 추가하려는 카테고리 그룹의 경우에는
                    //bridge에서 쓰는 타입 변수가 GsGeneral으로 고정이 되어있기 때문에
                    //오류가 생김 따라서 아래와 같이 처리하는 것으로 수정
                    var parentCategoryId = parentGroupIdList.Find(x => x.Count(y => y.Equals('-')) == 2);
                    if (!string.IsNullOrWhiteSpace(parentCategoryId))
                    {
                        adviceLibraryType = TypeValue.CategoryIdAdviceLibraryType[parentCategoryId];
                    }
                }

                return _checkupAdviceWorkflow.InsertAdvice(new CheckupAdviceLibrary()
                {
                    CheckupAdviceCategoryID = item["CheckupAdviceCategoryID"].ToString(),
                    AdviceLibraryType = adviceLibraryType,
                    Shortcut = item["Shortcut"].ToString(),
                    Summary = item["Summary"].ToString(),
                    Advice = item["Advice"].ToString()
                });
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// Applies the same G-1 remapping to the deserialized entry before saving, so moving an
        /// entry into such a category also changes its AdviceLibraryType; returns -1 on failure.
        /// </summary>
        public int SaveAdvice(string checkupAdviceLibraryJson)
        {
            try
            {
                var obj = JsonConvert.DeserializeObject<CheckupAdviceLibrary>(checkupAdviceLibraryJson);
                //수정하는 시점에서, 신규 카테고리로 상담문장 변경시, AdviceLibraryType가 변경되야함. 따라서...
                var categoryId = obj.CheckupAdviceCategoryID;

                var ids = categoryId.Split('-');
                var parentGroupIdList = new List<string>();
                var partId = ids[0];
                for (int i = 1; i < ids.Length; i++)
                {
                    partId += "-" + ids[i];
                    parentGroupIdList.Add(partId);
                }

                if (parentGroupIdList.Contains("G-1"))
                {
                    //GS, OB, CS
                    //위 3개에서 신규로 추가하려는 카테고리 그룹의 경우에는
                    //bridge에서 쓰는 타입 변수가 GsGeneral으로 고정이 되어있기 때문에
                    //오류가 생김 따라서 아래와 같이 처리하는 것으로 수정
                    var parentCategoryId = parentGroupIdList.Find(x => x.Count(y => y.Equals('-')) == 2);
                    if (!string.IsNullOrWhiteSpace(parentCategoryId))
                    {
                        obj.AdviceLibraryType = TypeValue.CategoryIdAdviceLibraryType[parentCategoryId];
                    }
                }
                
                return _checkupAdviceWorkflow.SaveAdvice(obj);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return -1;
            }
        }

        /// <summary>
        /// type defaults to 3 and is passed unchanged to FormAlert, with the advice form as owner.
        /// </summary>
        public void AlertMessage(string message, int type = 3)
        {
            FormAlert.Instance.ShowAlert(_formAdvice, message, type);
        }
    }
}
