/*
 * Relays notice-date actions from script to the notice-date form. One action selects a checkup by
 * ID. The other deserializes the JSON date-check list and hands it over together with the
 * unchanged notice date string.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System.Runtime.InteropServices;
using Common;
using Forms;
using Newtonsoft.Json;
using System.Collections.Generic;
using Business.Model;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class NoticeDateBridge
{
    private FormNoticeDate _formNoticeDate;

    public NoticeDateBridge(FormNoticeDate formNoticeDate)
    {
        _formNoticeDate = formNoticeDate;
    }

    public void SetSelectedNoticeDateList(int checkupId)
    {
        _formNoticeDate.SelectCheckupList(checkupId);
    }

    public void SaveNoticeDate(string dateChecks, string noticeDate)
    {
        var dates = JsonConvert.DeserializeObject<List<DateCheck>>(dateChecks);
        _formNoticeDate.SetCheckupDate(dates, noticeDate);
    }
}
