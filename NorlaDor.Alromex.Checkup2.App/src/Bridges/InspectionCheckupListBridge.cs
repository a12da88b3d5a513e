/*
 * Serves the checkup list of the pre-inspection edit form to script. SortList sends the list
 * through JSON and a shared sort helper, and SetSelectedCheckup passes a selected checkup ID back
 * to the form. Errors are logged, and the sort returns an empty string when it fails.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Common;
using Forms;
using Newtonsoft.Json;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class InspectionCheckupListBridge
{
    private FormPreInspectionEdit _formPreInspectionEdit;

    public InspectionCheckupListBridge(FormPreInspectionEdit formPreInspectionEdit)
    {
        _formPreInspectionEdit = formPreInspectionEdit;
    }

    /// <summary>
    /// 검진자 리스트를 정렬
    /// </summary>
    /// <param name="className">정렬 대상 class</param>
    /// <param name="dir">정렬 방향 ('asc', 'desc')</param>
    /// <param name="checkupListJson">checkupList json</param>
    public string SortList(string className, string dir, string checkupListJson)
    {
        try
        {
            // Only the exact lowercase string "asc" sets isAsc to true. "desc", "ASC", null or any
            // other value sets it to false.
            var isAsc = "asc".Equals(dir);
            var checkupList = ViewUtil.SortCheckupList(JsonConvert.DeserializeObject<List<CheckupList>>(checkupListJson), className, isAsc);
            return JsonConvert.SerializeObject(checkupList);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
            return string.Empty;
        }
    }

    public void SetSelectedCheckup(int checkupId)
    {
        try
        {
            // The null-conditional call skips the form without error when the bridge was built
            // with null.
            _formPreInspectionEdit?.SetSelectedCheckup(checkupId);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }
}
