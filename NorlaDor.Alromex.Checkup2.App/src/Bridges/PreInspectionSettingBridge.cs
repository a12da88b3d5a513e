/*
 * Lets script mark a pre-inspection code as excluded or included through the service given to the
 * constructor, and returns the service's result unchanged.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System.Runtime.InteropServices;
using Business.Service.Interface;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class PreInspectionSettingBridge
{
    private readonly ICheckupPreInspectionService _checkupPreInspectionService;

    public PreInspectionSettingBridge(ICheckupPreInspectionService checkupPreInspectionService)
    {
        _checkupPreInspectionService = checkupPreInspectionService;
    }

    public bool SetIsExcluded(string code, bool isExcluded)
    {
        return _checkupPreInspectionService.SetIsExcluded(code, isExcluded);
    }
}
