using Newtonsoft.Json;
using System;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    /// <summary>
    /// Script-callable bridge for the default-value settings page (UcDefault): the values that new
    /// checkups start with.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class SettingDefaultValueBridge
    {
        private readonly IUserSettingWorkflow _userSettingWorkflow;

        public SettingDefaultValueBridge()
        {
            _userSettingWorkflow = DependencyResolver.Get<IUserSettingWorkflow>();
        }

        /// <summary>
        /// The stored defaults, or an empty DefaultValue when none are stored yet, so the page always
        /// gets every field.
        /// </summary>
        public string GetDefaultValue()
        {
            try
            {
                return JsonConvert.SerializeObject(_userSettingWorkflow.GetDefaultValue() ?? new DefaultValue());
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// The doctors the doctor fields can name, as Key/Value pairs.
        /// </summary>
        public string GetDoctors()
        {
            return (string)CheckupViewerUtil.GetUserKeyValueJson();
        }

        public bool SaveDefaultValue(string defaultValueJson)
        {
            try
            {
                _userSettingWorkflow.SaveDefaultValue(JsonConvert.DeserializeObject<DefaultValue>(defaultValueJson));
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
