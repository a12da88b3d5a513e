/*
 * Lets the user edit the postal address of one checkup. Reload is called from the constructor and
 * can be called again later; it stores the checkup and the owning FormCheckup, then fills the four
 * text boxes from the checkup's AddressJson. Saving builds a new AddressJson and copies it into
 * the flat PostNumber and Address fields. It then persists the checkup through the checkup
 * workflow and, only when that succeeds, passes it to FormCheckup.SetPatientInfo and closes.
 */
using System;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 주소 설정: edits the road address of the open checkup (AddressJson) and shows it again in
    /// the patient header of FormCheckup.
    /// </summary>
    public partial class FormModifyAddress : Form
    {
        #region ===[ Private 필드 ]===

        private readonly ICheckupWorkflow _checkupWorkflow;

        private Checkup _checkup;

        private FormCheckup _formCheckup;

        #endregion

        public FormModifyAddress(Checkup checkup, FormCheckup formCheckup)
        {
            InitializeComponent();

            _checkupWorkflow = DependencyResolver.Get<ICheckupWorkflow>();

            // Filling goes through Reload, so the first open and any later reuse of the form take
            // the same path.
            Reload(checkup, formCheckup);
        }

        public void Reload(Checkup checkup, FormCheckup formCheckup)
        {
            _checkup = checkup;
            _formCheckup = formCheckup;

            // A checkup that has no AddressJson yet is shown through a blank AddressJson, which
            // avoids dereferencing null.
            var addressJson = checkup.AddressJson ?? new AddressJson();
            txtZipNo.Text = addressJson.ZipNo;
            txtRoadAddrPart1.Text = addressJson.RoadAddrPart1;
            txtRoadAddrPart2.Text = addressJson.RoadAddrPart2;
            txtAddrDetail.Text = addressJson.AddrDetail;
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
        }

        /// <summary>
        /// 저장: the zip code and the road address are required. The address text is kept as the
        /// road address and the detail, as for the address taken from a mobile questionnaire.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the zip code and the first road-address part are required. Whitespace-only
                // input counts as empty and stops the save before anything on the checkup changes.
                if (string.IsNullOrWhiteSpace(txtZipNo.Text) || string.IsNullOrWhiteSpace(txtRoadAddrPart1.Text))
                {
                    MessageBox.Show(Constants.Messages.NotInputPostNumOrAddress);
                    return;
                }

                _checkup.AddressJson = new AddressJson
                {
                    ZipNo = txtZipNo.Text.Trim(),
                    RoadAddrPart1 = txtRoadAddrPart1.Text.Trim(),
                    RoadAddrPart2 = txtRoadAddrPart2.Text.Trim(),
                    AddrDetail = txtAddrDetail.Text.Trim()
                };
                _checkup.PostNumber = _checkup.AddressJson.ZipNo;
                // Address is the road part, a space, then the detail; RoadAddrPart2 is left out.
                // Example: road "A-ro 12" and detail "3F" give "A-ro 12 3F", while an empty detail
                // gives "A-ro 12" with a trailing space.
                _checkup.Address = _checkup.AddressJson.RoadAddrPart1 + ' ' + _checkup.AddressJson.AddrDetail;

                // The checkup object already carries the new address at this point, so after a
                // failed update it still holds the edited values while the form stays open.
                if (!_checkupWorkflow.UpdateCheckup(_checkup))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.SaveFail, AlertType.Error);
                    return;
                }

                FormAlert.Instance.ShowAlert(Constants.Messages.SaveAddress, AlertType.Success);
                _formCheckup.SetPatientInfo(_checkup, false);
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, which leaves the form open.
                LogService.Instance.Error(ex);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
