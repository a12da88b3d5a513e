/*
 * Moves focus in the pre-inspection edit form to the elements named by script. The element IDs
 * arrive as a JSON list, and the inspection type arrives as an int that is cast to
 * PreInspectionType.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Common;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.View.Forms;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class PreInspectionBridge
{
    private readonly FormPreInspectionEdit _formPreInspectionEdit;

    public PreInspectionBridge(FormPreInspectionEdit formPreInspectionEdit)
    {
        _formPreInspectionEdit = formPreInspectionEdit;
    }

    public void SetSelectedInspection(string code, int inspectionType, string focusElementIdsJson)
    {
        try
        {
            // A null or empty ID list returns before anything is parsed, so the form's focus stays
            // as it was.
            if (string.IsNullOrEmpty(focusElementIdsJson)) return;

            var focusElementIds = JsonConvert.DeserializeObject<List<string>>(focusElementIdsJson);
            // Exceptions from parsing or focusing are logged and not rethrown.
            _formPreInspectionEdit.FocusInspectionElement((PreInspectionType)inspectionType, focusElementIds);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }
}
