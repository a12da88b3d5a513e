/*
 * Runs the pre-inspection over the given checkups one at a time once the form is first shown, and
 * updates the label and progress bar after each one. The Shown handler drives the whole run; the
 * cancel button only sets a flag that the loop reads before each checkup, so the checkup being
 * inspected always finishes. After the loop the completion callback runs, then either a cancel
 * alert or the result step. The result step sends the checkups with a nonzero count to an open
 * FormPreInspectionEdit through Reload, or to a new one. The form closes itself at the end of
 * every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 사전점검 진행: runs the pre-inspection rules over the checkups, records the number of flagged
    /// items of each, and hands the flagged checkups on to FormPreInspectionEdit.
    /// </summary>
    public partial class FormPreInspection : Form
    {
        #region ===[ Private 필드 ]===

        private readonly ICheckupWorkflow _checkupWorkflow;

        private readonly List<Checkup> _checkups;

        /// <summary>
        /// Called once the run ends, cancelled or not, so the caller can show the recorded counts.
        /// </summary>
        private readonly Action _onCompleted;

        private readonly InspectionCaller _inspectionCaller;

        /// <summary>
        /// Set by btnCancel_Click and read by the loop between awaits, both on the UI thread; a
        /// checkup already handed to Task.Run still completes and is counted.
        /// </summary>
        private bool _isCanceled;

        #endregion

        public FormPreInspection(List<Checkup> checkups, Action onCompleted, InspectionCaller inspectionCaller)
        {
            InitializeComponent();

            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();
            _checkups = checkups;
            _onCompleted = onCompleted;
            _inspectionCaller = inspectionCaller;

            // Value is set to the number inspected so far, so it reaches Maximum after the last
            // checkup; with an empty list the loop never runs.
            progressBar.Maximum = checkups.Count;
        }

        /// <summary>
        /// Only one run at a time: a second form closes at once with PreInspectionIsActivated.
        /// </summary>
        private async void FormPreInspection_Shown(object sender, EventArgs e)
        {
            try
            {
                // Other open forms are matched by their Name property, which the designer sets to
                // "FormPreInspection"; on this path the completion callback is not called, and the
                // finally block still closes this instance.
                if (Application.OpenForms.Cast<Form>().Any(x => x != this && typeof(FormPreInspection).Name.Equals(x.Name)))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.PreInspectionIsActivated, AlertType.Error);
                    return;
                }

                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.PreInspection, _inspectionCaller.ToString());

                var inspectedCheckups = new List<Checkup>();
                foreach (var checkup in _checkups)
                {
                    if (_isCanceled)
                    {
                        break;
                    }

                    // Count + 1 is the 1-based position of the current checkup, e.g. the third of
                    // ten shows "(3/10)"; a null Patient leaves the name empty.
                    lblMessage.Text = $"{checkup.Patient?.Name} ({inspectedCheckups.Count + 1}/{_checkups.Count})";
                    // The rules run on the thread pool while the await keeps the UI free, so a
                    // cancel click is handled; the code after the await resumes on the UI thread,
                    // where the label and progress bar can be updated.
                    await Task.Run(() => Inspect(checkup));

                    inspectedCheckups.Add(checkup);
                    progressBar.Value = inspectedCheckups.Count;
                }

                // Reached after a cancel as well, but not when an exception leaves the loop, since
                // the catch only logs it.
                _onCompleted?.Invoke();

                if (_isCanceled)
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.PreInspectionCancel, AlertType.Error);
                    return;
                }

                // Only checkups with at least one flagged item go on, e.g. three of ten inspected.
                ShowInspectionResult(inspectedCheckups.Where(x => x.InspectionCount > 0).ToList());
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
            finally
            {
                // Runs on every path: duplicate form, cancel, success or exception.
                Close();
            }
        }

        /// <summary>
        /// The flagged items stay on the checkup for FormPreInspectionEdit; their number is written
        /// to the checkup (UpdateInspection records only completed checkups).
        /// </summary>
        private void Inspect(Checkup checkup)
        {
            // Materialised once, so the count below and later readers of the results do not run
            // the rules again.
            checkup.PreInspectionResults = PreInspectionUtil.GetPreInspectionResult(checkup).ToList();
            checkup.InspectionCount = checkup.PreInspectionResults.Count();
            _checkupWorkflow.UpdateInspection(checkup);
        }

        private void ShowInspectionResult(List<Checkup> flaggedCheckups)
        {
            // No flagged checkups means a success alert and no editor.
            if (flaggedCheckups.Count == 0)
            {
                FormAlert.Instance.ShowAlert(Constants.Messages.PreInspectionCompleted, AlertType.Success);
                return;
            }

            FormAlert.Instance.ShowAlert(Constants.Messages.CheckNotComplete, AlertType.Error);

            // An editor that is already open is reused; Reload merges the new checkups into it by
            // ID.
            var formPreInspectionEdit = ViewUtil.GetFormPreInspectionEdit();
            if (formPreInspectionEdit != null)
            {
                formPreInspectionEdit.Reload(flaggedCheckups);
                formPreInspectionEdit.BringToFront();
                return;
            }

            new FormPreInspectionEdit(flaggedCheckups).Show();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the run going.
            if (MessageBox.Show(Constants.Messages.ConfirmCancelPreInspection, Constants.MessageCaptions.Confirm, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _isCanceled = true;
            }
        }
    }
}
