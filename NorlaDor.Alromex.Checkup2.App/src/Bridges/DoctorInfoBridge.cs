/*
 * Turns the doctor info and the list of edited IDs, both sent as JSON strings, into typed objects
 * and hands them to the doctor info form to save.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System.Collections.Generic;
using System.Runtime.InteropServices;
using Business.Model;
using Forms;
using Newtonsoft.Json;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class DoctorInfoBridge
{
    private FormDoctorInfo _formDoctorInfo;

    public DoctorInfoBridge(FormDoctorInfo formDoctorInfo)
    {
        _formDoctorInfo = formDoctorInfo;
    }
    
    /// <summary>
    /// 의료인 정보 저장
    /// </summary>
    /// <param name="checkupDoctorInfo">검진의</param>
    /// <param name="editedIdList">수정한 의료인 id</param>
    public void SaveDoctorInfo(string checkupDoctorInfo, string editedIdList)
    {
        // There is no try/catch here, so malformed JSON throws back to the caller. A JSON null
        // gives a null doctor or a null list.
        var doctor = JsonConvert.DeserializeObject<CheckupDoctorInfo>(checkupDoctorInfo);
        var editedList = JsonConvert.DeserializeObject<List<string>>(editedIdList);
        _formDoctorInfo.SaveDoctorInfo(doctor, editedList);
    }
}
