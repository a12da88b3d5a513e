using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    /// <summary>
    /// Script-callable bridge for the vital-sign settings page (UcVital): which EMR vital item feeds
    /// each vital field of a checkup, for the basic vital sheet or for each vital group.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class SettingVitalSignBridge
    {
        private readonly IVitalSignWorkflow _vitalSignWorkflow;

        public SettingVitalSignBridge()
        {
            _vitalSignWorkflow = DependencyResolver.Get<IVitalSignWorkflow>();
        }

        /// <summary>
        /// True when the EMR keeps vitals on the basic sheet rather than in groups; the page opens on
        /// that kind.
        /// </summary>
        public bool IsBasic()
        {
            return _vitalSignWorkflow.GetVitalDepts() == VitalSignDepts.Basic;
        }

        /// <summary>
        /// The basic sheet as a one-group list, or the EMR's vital groups, each with its items.
        /// </summary>
        public string GetVitalSignGroups(bool isBasic)
        {
            try
            {
                return JsonConvert.SerializeObject(isBasic ? new[] { _vitalSignWorkflow.GetBasicVitalSign() } : _vitalSignWorkflow.GetVitalSignGroups());
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return string.Empty;
            }
        }

        public string GetSavedVitalSignMappings(bool isBasic)
        {
            try
            {
                return JsonConvert.SerializeObject(_vitalSignWorkflow.GetSavedVitalSignMappings(isBasic));
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return string.Empty;
            }
        }

        public bool SaveVitalSignMapping(bool isBasic, string vitalSignMappingsJson)
        {
            try
            {
                _vitalSignWorkflow.SaveVitalSignMapping(isBasic, JsonConvert.DeserializeObject<List<VitalSignMapping>>(vitalSignMappingsJson));
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Success);
                return true;
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveError, AlertType.Error);
                return false;
            }
        }
    }
}
