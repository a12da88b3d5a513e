/*
 * Edits the checkup doctors in a grid whose rows carry the stored User in Tag, and writes the
 * edits back through the user service. LoadUsers fills the grid with the users that have access,
 * ordered by id. Add appends an untagged row, Save inserts untagged rows and updates tagged rows
 * whose text differs, and Delete removes the current row's user. Save and Delete both reload the
 * grid from the service afterwards, so freshly inserted doctors show up with their stored User in
 * Tag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings
{
    /// <summary>
    /// 검진의 관리: the checkup doctors kept in CheckupDoctorInfo beside the EMR's users, with name,
    /// telephone and licence number. A deleted doctor is only denied access, so it drops out of the
    /// list but stays on the checkups that name it.
    /// </summary>
    public class UcCheckupUser : UserControl
    {
        /// <summary>
        /// Resolved once in the constructor and used for every read and write of the doctors.
        /// </summary>
        private readonly IUserService _userService;

        private Panel pnlInfo;
        private Label lblTitle;
        private Label lblInfo;
        private FlowLayoutPanel flpButton;
        private Button btnAdd;
        private Button btnSave;
        private Button btnDelete;
        private DataGridView dgvUser;

        public UcCheckupUser()
        {
            InitializeComponent();

            _userService = DependencyResolver.Get<IUserService>();
            LoadUsers();
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lblInfo.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            dgvUser.BackgroundColor = dgvUser.DefaultCellStyle.BackColor = isDarkMode ? Constants.Themes.Dark.ControlBackColor2 : Constants.Themes.Light.MainBackColor2;
            dgvUser.DefaultCellStyle.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;

            foreach (var button in new[] { btnAdd, btnSave, btnDelete })
            {
                button.BackColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBackColor : Constants.Themes.Light.MenuButtonBackColor;
                button.ForeColor = isDarkMode ? Constants.Themes.Dark.MenuButtonForeColor : Constants.Themes.Light.MenuButtonForeColor;
                button.FlatAppearance.BorderColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBorderColor : Constants.Themes.Light.MenuButtonBorderColor;
            }
        }

        /// <summary>
        /// Each row keeps its stored doctor in Tag; a row added here has none until it is saved.
        /// </summary>
        private void LoadUsers()
        {
            dgvUser.Rows.Clear();
            // Users without access are left out of the grid, so they can't be edited or deleted
            // here.
            foreach (var user in _userService.GetCheckupUsers().Where(x => x.IsAccess).OrderBy(x => x.UserId))
            {
                // Rows.Add returns the new row's index, which is then used to set that row's Tag.
                dgvUser.Rows[dgvUser.Rows.Add(user.UserId, user.Name, user.Telephone, user.LicenseId)].Tag = user;
            }
        }

        /// <summary>
        /// Reads a cell as trimmed text; null or non-string values read as empty, so an untouched
        /// new row reads as all empty.
        /// </summary>
        private static string CellText(DataGridViewRow row, int index)
        {
            return (row.Cells[index].Value as string ?? string.Empty).Trim();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The new row has no Tag, which marks it for insert on Save. The cursor goes to the
            // name cell because the id column is read-only and the insert passes no id.
            dgvUser.CurrentCell = dgvUser.Rows[dgvUser.Rows.Add("", "", "", "")].Cells[1];
        }

        /// <summary>
        /// Every doctor needs a name and a licence number, or nothing is saved. New rows are inserted
        /// and changed rows updated; a new row left empty is skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited so that Save sees the text just typed.
                dgvUser.EndEdit();
                // Keeps every stored row, and only those new rows that have some text in name,
                // telephone or licence; the id column is not looked at. A new row holding only
                // spaces trims to empty and is skipped.
                var rows = dgvUser.Rows.Cast<DataGridViewRow>().Where(x => x.Tag != null || CellText(x, 1) + CellText(x, 2) + CellText(x, 3) != "").ToList();
                // Checked over all kept rows before any write, so one row without a name or
                // licence stops the whole save.
                if (rows.Any(x => CellText(x, 1) == "" || CellText(x, 3) == ""))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NoDocNameOrLicense, AlertType.Warning);
                    return;
                }

                var changed = 0;
                foreach (var row in rows)
                {
                    // Untagged rows are inserted; tagged rows are updated only when name,
                    // telephone or licence differs from the stored User. Telephone is compared
                    // with null read as empty, so a stored null against an empty cell counts as
                    // unchanged, and a stored "010" against " 010 " is unchanged too because the
                    // cell is trimmed.
                    var user = row.Tag as User;
                    if (user == null)
                    {
                        _userService.InsertCheckupUser(new User { Name = CellText(row, 1), Telephone = CellText(row, 2), LicenseId = CellText(row, 3) });
                        changed++;
                    }
                    else if (user.Name != CellText(row, 1) || (user.Telephone ?? "") != CellText(row, 2) || user.LicenseId != CellText(row, 3))
                    {
                        // The stored User object itself is changed and passed to the update, so
                        // its id and its other members go along with it.
                        user.Name = CellText(row, 1);
                        user.Telephone = CellText(row, 2);
                        user.LicenseId = CellText(row, 3);
                        _userService.UpdateCheckupUser(user);
                        changed++;
                    }
                }

                // Reloading drops the rows added here and shows the stored users, including the
                // ones just inserted; if a call throws, this is skipped and the grid stays as
                // edited.
                LoadUsers();
                // Both outcomes use the success style; changed stays 0 when every kept row matched
                // its stored values.
                FormAlert.Instance.ShowAlert(changed > 0 ? Constants.Messages.SaveCompleted : Constants.Messages.NoChangedValues, AlertType.Success);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                FormAlert.Instance.ShowAlert(Constants.Messages.SaveError, AlertType.Error);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // The pattern binds user only when the current row carries a stored User;
                // otherwise the branch below runs, including when there is no current row.
                if (!(dgvUser.CurrentRow?.Tag is User user))
                {
                    // A row not saved yet is only taken off the grid.
                    if (dgvUser.CurrentRow != null)
                    {
                        dgvUser.Rows.Remove(dgvUser.CurrentRow);
                    }
                    return;
                }

                _userService.DeleteCheckupUser(user);
                LoadUsers();
                FormAlert.Instance.ShowAlert(Constants.Messages.DeleteCompleted, AlertType.Success);
            }
            catch (Exception ex)
            {
                // Errors are only logged, with no alert.
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Full-row selection with MultiSelect off gives Delete a single current row. The grid is
        /// added before the two top-docked panels so that it fills the space left under them.
        /// </summary>
        private void InitializeComponent()
        {
            pnlInfo = new Panel { Dock = DockStyle.Top, Height = 40, BackColor = Color.Transparent, Name = "pnlInfo" };
            lblTitle = new Label { AutoSize = true, Font = new Font("굴림", 15.75F, FontStyle.Bold), Location = new Point(3, 3), Name = "lblTitle", Text = "검진의 관리" };
            lblInfo = new Label { AutoSize = true, Font = new Font("굴림", 9.75F), Location = new Point(125, 11), Name = "lblInfo", Text = "결과통보서에 기재되는 검진 의사를 관리합니다." };
            flpButton = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Name = "flpButton" };
            btnAdd = new Button { Name = "btnAdd", Text = "추가", FlatStyle = FlatStyle.Flat, Size = new Size(75, 26) };
            btnSave = new Button { Name = "btnSave", Text = "저장", FlatStyle = FlatStyle.Flat, Size = new Size(75, 26) };
            btnDelete = new Button { Name = "btnDelete", Text = "삭제", FlatStyle = FlatStyle.Flat, Size = new Size(75, 26) };
            dgvUser = new DataGridView
            {
                Name = "dgvUser", Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, MultiSelect = false
            };
            dgvUser.Columns.Add("colUserId", "아이디");
            dgvUser.Columns.Add("colName", "이름");
            dgvUser.Columns.Add("colTelephone", "연락처");
            dgvUser.Columns.Add("colLicense", "면허번호");
            dgvUser.Columns[0].ReadOnly = true;
            btnAdd.Click += btnAdd_Click;
            btnSave.Click += btnSave_Click;
            btnDelete.Click += btnDelete_Click;

            pnlInfo.Controls.Add(lblInfo);
            pnlInfo.Controls.Add(lblTitle);
            flpButton.Controls.AddRange(new Control[] { btnAdd, btnSave, btnDelete });
            Controls.Add(dgvUser);
            Controls.Add(flpButton);
            Controls.Add(pnlInfo);
            Font = new Font("굴림", 9F);
            Name = "UcCheckupUser";
            Size = new Size(770, 608);
        }
    }
}
