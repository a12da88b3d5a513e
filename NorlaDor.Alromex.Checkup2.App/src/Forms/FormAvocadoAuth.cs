using System;
using System.Drawing;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// AVOCADO 연동 인증, asked by UcEtc before the AVOCADO link is turned on. The AVOCADO service issues
    /// the authorization number for the hospital's number once the contract is signed; the number is
    /// derived from the hospital's ID in a way only the service knows (AvocadoAuth.AuthNumber). This
    /// program holds no way to check one, so no number is accepted: each entry answers
    /// Errors.AvocadoAuthNumber, the dialog never returns OK, and the link stays off.
    /// </summary>
    public class FormAvocadoAuth : Form
    {
        private Label lblHospitalId;
        private TextBox txtHospitalId;
        private Label lblAuthNumber;
        private TextBox txtAuthNumber;
        private Button btnOk;
        private Button btnCancel;

        public FormAvocadoAuth()
        {
            InitializeComponent();

            txtHospitalId.Text = Meta.Hospital?.ID;
            SetTheme(Settings.Default.IsDarkTheme);
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblHospitalId.ForeColor = lblAuthNumber.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            FormAlert.Instance.ShowAlert(this, Constants.Messages.Errors.AvocadoAuthNumber, (int)AlertType.Error);
            txtAuthNumber.SelectAll();
            txtAuthNumber.Focus();
        }

        private void InitializeComponent()
        {
            lblHospitalId = new Label { Text = "요양기관번호", Location = new Point(20, 24), AutoSize = true };
            txtHospitalId = new TextBox { Name = "txtHospitalId", ReadOnly = true, Location = new Point(120, 20), Size = new Size(170, 21) };
            lblAuthNumber = new Label { Text = "인증번호", Location = new Point(20, 58), AutoSize = true };
            txtAuthNumber = new TextBox { Name = "txtAuthNumber", Location = new Point(120, 54), Size = new Size(170, 21) };
            btnOk = new Button { Name = "btnOk", Text = "인증", FlatStyle = FlatStyle.Flat, Location = new Point(80, 95), Size = new Size(80, 28) };
            btnCancel = new Button { Name = "btnCancel", Text = "취소", FlatStyle = FlatStyle.Flat, Location = new Point(170, 95), Size = new Size(80, 28), DialogResult = DialogResult.Cancel };
            btnOk.Click += btnOk_Click;

            Controls.AddRange(new Control[] { lblHospitalId, txtHospitalId, lblAuthNumber, txtAuthNumber, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Font = new Font("굴림", 9F);
            ClientSize = new Size(320, 140);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "FormAvocadoAuth";
            Text = "AVOCADO 연동 인증";
        }
    }
}
