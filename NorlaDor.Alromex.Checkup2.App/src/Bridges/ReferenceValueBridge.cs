/*
 * Backs a reference-value screen over COM by wrapping an ICheckupReferenceValueWorkflow resolved
 * from DependencyResolver. Reads are serialized to JSON. Adds and deletes ask the user to confirm,
 * call the workflow and show a success alert only when it reports true. Errors are logged and
 * turned into an empty string or false.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ReferenceValueBridge
    {
        private readonly ICheckupReferenceValueWorkflow _checkupReferenceValueWorkflow;

        /// <summary>
        /// The workflow is resolved once here, so the resolver must be configured before this
        /// bridge is constructed.
        /// </summary>
        public ReferenceValueBridge()
        {
            _checkupReferenceValueWorkflow = DependencyResolver.Get<ICheckupReferenceValueWorkflow>();
        }

        public string GetReferenceValues(int categoryId)
        {
            try
            {
                return JsonConvert.SerializeObject(_checkupReferenceValueWorkflow.GetCheckupReferenceValues(categoryId));
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Checks run in a fixed order: start date against the newest existing value of the same
        /// category, then ReferenceValueUtil.CheckValidation, then confirmation, and only then the
        /// add. Any failing step returns false before the workflow is asked to write.
        /// </summary>
        public bool AddReferenceValues(string referenceValueStr)
        {
            try
            {
                var checkupReferenceValue = JsonConvert.DeserializeObject<CheckupReferenceValue>(referenceValueStr);
                var latestReferenceValue = _checkupReferenceValueWorkflow
                    .GetCheckupReferenceValues((int)checkupReferenceValue.ReferenceCategoryType)
                    .OrderByDescending(x => x.StartDate)
                    .FirstOrDefault();

                // The new start date must be strictly later: if the newest existing value starts
                // on the same date as the new one, the comparison holds and the add is refused.
                // Both sides go through the same ToDate call and argument. A category with no
                // stored values skips this check.
                if (latestReferenceValue != null &&
                    checkupReferenceValue.StartDate.ToDate("99981231") <= latestReferenceValue.StartDate.ToDate("99981231"))
                {
                    MessageBox.Show(Messages.ReferenceValueStartDateErr);
                    return false;
                }

                if (!ReferenceValueUtil.CheckValidation(checkupReferenceValue.ReferenceCategoryType, checkupReferenceValue.ReferenceJObject))
                    return false;

                // Only Yes proceeds; No and Cancel both return false.
                if (MsgBox.YesNoCancel(Messages.ConfirmAddReferenceValue) != DialogResult.Yes)
                    return false;

                var success = _checkupReferenceValueWorkflow.AddCheckupReferenceValue(checkupReferenceValue);
                if (success)
                {
                    FormAlert.Instance.ShowAlert(Messages.AddReferenceValueSuccess, AlertType.Success);
                }
                return success;
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return false;
            }
        }

        public bool DeleteReferenceValue(int id)
        {
            try
            {
                if(MsgBox.YesNoCancel(Messages.ConfirmDeleteReferenceValue) != DialogResult.Yes)
                    return false;

                var success = _checkupReferenceValueWorkflow.DeleteCheckupReferenceValue(id);
                if (success)
                {
                    FormAlert.Instance.ShowAlert(Messages.DeleteReferenceValueSuccess, AlertType.Success);
                }
                return success;
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Only asks the question and reports whether the user chose Yes; no reference values are
        /// changed here.
        /// </summary>
        public bool SetDefaultReferenceValue()
        {
            return MsgBox.YesNoCancel(Messages.SetDefaultReferenceValue) == DialogResult.Yes;
        }

        public void InputAllReferenceValue()
        {
            MessageBox.Show(Messages.InputAllReferenceValue);
        }
    }
}
