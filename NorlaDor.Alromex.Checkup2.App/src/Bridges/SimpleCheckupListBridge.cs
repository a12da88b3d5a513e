/*
 * Serves checkup list sorting and selection to script for either the print preview form or the
 * record sheet preview form. Each constructor sets only one of the two form fields, so the other
 * field stays null.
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
public class SimpleCheckupListBridge
{
    private FormPrintPreview _formPrintPreview;
    private FormRecordSheetPreview _formRecordSheetPreview;

    public SimpleCheckupListBridge(FormPrintPreview formPrintPreview)
    {
        _formPrintPreview = formPrintPreview;
    }

    public SimpleCheckupListBridge(FormRecordSheetPreview formRecordSheetPreview)
    {
        _formRecordSheetPreview = formRecordSheetPreview;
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
            // Only the exact lowercase string "asc" sets isAsc to true. Every other value,
            // including null, sets it to false.
            var isAsc = "asc".Equals(dir);
            // The list is deserialized, sorted by className through the shared helper and
            // serialized again, so script gets back a new JSON string. If any step fails, the
            // error is logged and an empty string is returned.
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
            // Both calls use ?., so only the form set by the constructor that was used receives
            // the selection.
            _formPrintPreview?.SetSelectedCheckup(checkupId);
            _formRecordSheetPreview?.SetSelectedCheckup(checkupId);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }
}
