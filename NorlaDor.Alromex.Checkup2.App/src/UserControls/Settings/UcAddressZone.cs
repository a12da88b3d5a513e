/*
 * Lets the user edit the fifteen AddressZone lengths in a two-column grid, with one row for each
 * entry of Fields, and then save or preview them. The constructor loads the stored zone from the
 * print workflow into the grid. Preview and Save both read the grid back through GetAddressZone.
 * That method stops at the first value without a px or pt unit and returns null, so neither button
 * acts on a partial zone. Row i of the grid stands for Fields[i], because ShowAddressZone adds the
 * rows in that order and the grid lets the user neither add nor delete rows.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    /// <summary>
    /// 주소란 위치 설정: where the sender and receiver addresses sit on the printed notification, so
    /// that they show through the window of the envelope. The values are CSS lengths; the preview shows
    /// them on AddressZonePreviewHtml.
    /// </summary>
    public class UcAddressZone : UserControl
    {
        /// <summary>
        /// The AddressZone members in the order shown, with their labels.
        /// </summary>
        private static readonly string[][] Fields =
        {
            new[] { nameof(AddressZone.AddressZoneHeight), "주소란 높이" },
            new[] { nameof(AddressZone.SendAddressHeight), "보내는 사람 영역 높이" },
            new[] { nameof(AddressZone.SendAddressFontSize), "보내는 사람 글자 크기" },
            new[] { nameof(AddressZone.SendAddressLineHeight), "보내는 사람 줄 간격" },
            new[] { nameof(AddressZone.SendDraggableLeft), "보내는 사람 왼쪽 위치" },
            new[] { nameof(AddressZone.SendDraggableTop), "보내는 사람 위쪽 위치" },
            new[] { nameof(AddressZone.SendDraggableWidth), "보내는 사람 너비" },
            new[] { nameof(AddressZone.SendDraggableHeight), "보내는 사람 높이" },
            new[] { nameof(AddressZone.ReceiveAddressHeight), "받는 사람 영역 높이" },
            new[] { nameof(AddressZone.ReceiveAddressFontSize), "받는 사람 글자 크기" },
            new[] { nameof(AddressZone.ReceiveAddressLineHeight), "받는 사람 줄 간격" },
            new[] { nameof(AddressZone.ReceiveDraggableLeft), "받는 사람 왼쪽 위치" },
            new[] { nameof(AddressZone.ReceiveDraggableTop), "받는 사람 위쪽 위치" },
            new[] { nameof(AddressZone.ReceiveDraggableWidth), "받는 사람 너비" },
            new[] { nameof(AddressZone.ReceiveDraggableHeight), "받는 사람 높이" },
        };

        /// <summary>
        /// Resolved once in the constructor; it supplies the stored zone and saves the edited one.
        /// </summary>
        private readonly IPrintWorkflow _printWorkflow;

        private Panel pnlInfo;
        private Label lblTitle;
        private Label lblInfo;
        private FlowLayoutPanel flpButton;
        private Button btnPreview;
        private Button btnSave;
        private Button btnDefault;
        private DataGridView dgvAddressZone;

        public UcAddressZone()
        {
            InitializeComponent();

            // InitializeComponent must run first because it creates the grid that the rows go
            // into, and the workflow must be resolved before ShowAddressZone can get the stored
            // zone.
            _printWorkflow = DependencyResolver.Get<IPrintWorkflow>();
            ShowAddressZone(_printWorkflow.GetAddressZone());
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lblInfo.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            dgvAddressZone.BackgroundColor = dgvAddressZone.DefaultCellStyle.BackColor = isDarkMode ? Constants.Themes.Dark.ControlBackColor2 : Constants.Themes.Light.MainBackColor2;
            dgvAddressZone.DefaultCellStyle.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;

            foreach (var button in new[] { btnPreview, btnSave, btnDefault })
            {
                button.BackColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBackColor : Constants.Themes.Light.MenuButtonBackColor;
                button.ForeColor = isDarkMode ? Constants.Themes.Dark.MenuButtonForeColor : Constants.Themes.Light.MenuButtonForeColor;
                button.FlatAppearance.BorderColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBorderColor : Constants.Themes.Light.MenuButtonBorderColor;
            }
        }

        private void ShowAddressZone(AddressZone addressZone)
        {
            // Clearing first keeps exactly one row per field, so row indexes still match Fields
            // when this runs again for the defaults.
            dgvAddressZone.Rows.Clear();
            foreach (var field in Fields)
            {
                // Column 0 gets the label and column 1 the current value, read by reflection from
                // the property named in field[0]; a name in Fields with no matching property would
                // make GetProperty return null and throw here.
                dgvAddressZone.Rows.Add(field[1], typeof(AddressZone).GetProperty(field[0]).GetValue(addressZone));
            }
        }

        /// <summary>
        /// Null when a value is not a length with its unit (px or pt), such as "120" or "12 cm"; the
        /// printout places the blocks with these values as they are.
        /// </summary>
        private AddressZone GetAddressZone()
        {
            // Commits a cell that is still being edited, so the value just typed is read instead
            // of the one before it.
            dgvAddressZone.EndEdit();
            var addressZone = new AddressZone();
            for (var i = 0; i < Fields.Length; i++)
            {
                // Cell values are taken as strings; a null or non-string cell becomes empty and
                // then fails the pattern. Trim lets " 12px " pass as "12px".
                var value = (dgvAddressZone.Rows[i].Cells[1].Value as string ?? string.Empty).Trim();
                // Digits with an optional decimal part and a lowercase unit right after them:
                // "120px" and "10.5pt" pass, while "120", "12 px", ".5pt" and "12PX" fail.
                if (!Regex.IsMatch(value, @"^\d+(\.\d+)?(px|pt)$"))
                {
                    // Moves the cursor to the failing cell before the warning, so the user sees
                    // which row to correct; the rows after it are not checked.
                    dgvAddressZone.CurrentCell = dgvAddressZone.Rows[i].Cells[1];
                    FormAlert.Instance.ShowAlert($"'{Fields[i][1]}' 값은 단위(px, pt)를 붙인 숫자로 입력해주세요.", AlertType.Warning);
                    return null;
                }

                // The zone keeps the trimmed text, not the raw cell value.
                typeof(AddressZone).GetProperty(Fields[i][0]).SetValue(addressZone, value);
            }

            return addressZone;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                var addressZone = GetAddressZone();
                if (addressZone == null)
                {
                    return;
                }

                // Only one preview window is kept: an open one is found among the application's
                // open forms and given the new zone instead of a second window being opened.
                var form = Application.OpenForms.OfType<FormAddressZonePreview>().FirstOrDefault();
                if (form != null)
                {
                    form.Reload(addressZone);
                    form.BringToFront();
                    return;
                }

                form = new FormAddressZonePreview(addressZone);
                // A new window takes its theme from the saved setting, because it did not exist
                // when SetTheme ran on this control.
                form.SetTheme(Properties.Settings.Default.IsDarkTheme);
                form.Show();
            }
            catch (Exception ex)
            {
                // Preview errors are only logged; unlike Save, the user gets no alert here.
                LogService.Instance.Error(ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var addressZone = GetAddressZone();
                if (addressZone == null)
                {
                    return;
                }

                // Reached only when every row passed the check, so the whole zone is saved in one
                // call.
                _printWorkflow.SaveAddressZone(addressZone);
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveCompleted, AlertType.Success);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveError, AlertType.Error);
            }
        }

        /// <summary>
        /// Shows the default position; it is kept only when saved.
        /// </summary>
        private void btnDefault_Click(object sender, EventArgs e)
        {
            ShowAddressZone(new AddressZone());
        }

        /// <summary>
        /// Builds the controls in code. The grid is added to Controls before the two top-docked
        /// panels because docking is laid out from the last added control to the first: pnlInfo
        /// takes the top edge, flpButton goes under it and the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            pnlInfo = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.Transparent, Name = "pnlInfo" };
            lblTitle = new Label { AutoSize = true, Font = new Font("굴림", 15.75F, FontStyle.Bold), Location = new Point(3, 3), Name = "lblTitle", Text = "주소란 위치" };
            lblInfo = new Label { AutoSize = true, Font = new Font("굴림", 9.75F), Location = new Point(125, 11), Name = "lblInfo", Text = "결과통보서 봉투 창에 맞게 주소가 인쇄될 위치를 설정합니다." };
            flpButton = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Name = "flpButton" };
            btnPreview = new Button { Name = "btnPreview", Text = "미리보기", FlatStyle = FlatStyle.Flat, Size = new Size(75, 26) };
            btnSave = new Button { Name = "btnSave", Text = "저장", FlatStyle = FlatStyle.Flat, Size = new Size(75, 26) };
            btnDefault = new Button { Name = "btnDefault", Text = "기본값", FlatStyle = FlatStyle.Flat, Size = new Size(75, 26) };
            dgvAddressZone = new DataGridView
            {
                Name = "dgvAddressZone", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgvAddressZone.Columns.Add("colName", "항목");
            dgvAddressZone.Columns.Add("colValue", "값");
            dgvAddressZone.Columns[0].ReadOnly = true;
            btnPreview.Click += btnPreview_Click;
            btnSave.Click += btnSave_Click;
            btnDefault.Click += btnDefault_Click;

            pnlInfo.Controls.Add(lblInfo);
            pnlInfo.Controls.Add(lblTitle);
            flpButton.Controls.AddRange(new Control[] { btnPreview, btnSave, btnDefault });
            Controls.Add(dgvAddressZone);
            Controls.Add(flpButton);
            Controls.Add(pnlInfo);
            Font = new Font("굴림", 9F);
            Name = "UcAddressZone";
            Size = new Size(770, 608);
        }
    }
}
