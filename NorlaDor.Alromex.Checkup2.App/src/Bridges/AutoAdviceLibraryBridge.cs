/*
 * Exposes the advice library to a COM script caller. Each method calls the checkup advice
 * workflow, which the constructor resolves once, and list results go back as JSON strings. When
 * something fails, the exception is logged and the method returns an empty string or false instead
 * of throwing.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System;
using System.Linq;
using System.Runtime.InteropServices;
using Business.DI;
using Business.Model;
using Business.Workflow.Interface;
using Common;
using static Common.Constants;
using Forms;
using Newtonsoft.Json;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class AutoAdviceLibraryBridge
{
    private readonly ICheckupAdviceWorkflow _checkupAdviceWorkflow;

    public AutoAdviceLibraryBridge()
    {
        // The workflow comes from the dependency resolver, not from a constructor argument, so the
        // bridge can be created with no arguments.
        _checkupAdviceWorkflow = DependencyResolver.Get<ICheckupAdviceWorkflow>();
    }

    /// <summary>
    /// 소견 리스트 취득
    /// </summary>
    /// <param name="id">0: 초기값, 1: 결과상담, 2: 보호자상담, 3: 기타, null: 전체</param>
    /// <returns></returns>
    public string GetAdvices(object id)
    {
        try
        {
            // Enum.IsDefined checks the boxed id against the category enum. For example, a boxed
            // int that matches a defined category loads only that category, while null or an
            // undefined number such as 99 loads the whole library. Both branches sort by ID before
            // serializing. If the id's boxed type doesn't suit the enum, an exception is raised
            // and handled by the catch below.
            return JsonConvert.SerializeObject(id != null && Enum.IsDefined(typeof(AdviceLibraryCategoryType), id)
                ? _checkupAdviceWorkflow.GetCheckupAutoAdviceByCategory((AdviceLibraryCategoryType)id).OrderBy(x => x.ID)
                : _checkupAdviceWorkflow.GetCheckupAutoAdviceLibraries().OrderBy(x => x.ID));
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
            // An empty string, not JSON, tells the caller that the lookup failed.
            return string.Empty;
        }
    }

    /// <summary>
    /// 검색한 소견 리스트
    /// </summary>
    /// <param name="searchWord">검색어</param>
    /// <returns></returns>
    public string SearchAdvices(string searchWord)
    {
        try
        {
            // The search word goes to the workflow exactly as received, and the result is
            // serialized as it comes back.
            return JsonConvert.SerializeObject(_checkupAdviceWorkflow.GetCheckupAutoAdviceSearched(searchWord));
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
            return string.Empty;
        }
    }

    /// <summary>
    /// 소견 업데이트
    /// </summary>
    /// <param name="id">소견 ID</param>
    /// <param name="advice">소견 텍스트</param>
    /// <param name="isUse">사용여부</param>
    /// <returns>저장 결과</returns>
    public bool SaveAdvice(string id, string advice, bool isUse)
    {
        try
        {
            // A negative result from SaveAutoAdvice counts as failure, and zero or more counts as
            // success. The modifying user is taken from the current login.
            if (_checkupAdviceWorkflow.SaveAutoAdvice(new CheckupAutoAdviceLibrary
                {
                    ID = id,
                    Advice = advice,
                    IsUse = isUse,
                    ModifiedUserID = Business.Configuration.Meta.LoginUser.UserId
                }) < 0)
            {
                return false;
            }

            // The completion alert appears only on success, just before returning true.
            FormAlert.Instance.ShowAlert(Messages.SaveCompleted);
            return true;
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
            return false;
        }
    }
}
