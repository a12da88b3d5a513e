/*
 * Asks whether to print, save as PDF or send a patient's result notice, and lets the user pick
 * which checkup items to include. The constructor builds the controls, sets the wording for the
 * usage type, checks every offered item and disables the rest. The Yes button or the Y key parses
 * the Tags of the enabled, checked boxes back into item types, stores them in
 * SelectedCheckupPrintItems and sets DialogResult.Yes. The No button or the N key sets
 * DialogResult.No. Callers read the list after a Yes result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    public partial class FormCheckupPrintSelect : Form
    {
        /// <summary>
        /// Only btnYes_Click adds to this list, in the order the boxes sit in pnlMain.Controls. It
        /// stays empty when the user answers No.
        /// </summary>
        public List<CheckupPrintItemTypes> SelectedCheckupPrintItems = new List<CheckupPrintItemTypes>();

        public FormCheckupPrintSelect(string patientName, List<CheckupPrintItemTypes> checkupPrintItemSelects, UsageInformationTypes informationType)
        {
            InitializeComponent();
            pictureBox.Image = SystemIcons.Warning.ToBitmap();
            // SetText must run after InitializeComponent because it overwrites the designer's
            // placeholder caption and message.
            SetText(patientName, informationType);

            var enabledCheckupPrintItems = checkupPrintItemSelects;

            foreach (var checkbox in pnlMain.Controls.OfType<CheckBox>().ToList())
            {
                // Each checkbox's Tag must spell a CheckupPrintItemTypes member name; the item is
                // matched by value, since several names share one. Unoffered boxes end up
                // unchecked and disabled, so they can never be picked.
                if (enabledCheckupPrintItems.Contains((CheckupPrintItemTypes)Enum.Parse(typeof(CheckupPrintItemTypes), checkbox.Tag.ToString())))
                {
                    // Checked starts false, so setting it true fires checkBox_CheckedChanged, and
                    // offered boxes start out bold.
                    checkbox.Checked = true;
                }
                else
                {
                    checkbox.Checked = false;
                    checkbox.Enabled = false;
                }
            }
        }

        private void SetText(string patientName, UsageInformationTypes informationType)
        {
            string text = "결과통보서";
            string typeText = "";
            string msgText = "";
            string titleText = "";
            // Only PrintPDF and PostMail have their own wording. Every other usage type takes the
            // print wording in default.
            switch (informationType)
            {
               
                case UsageInformationTypes.PrintPDF:
                    titleText = "저장";
                    msgText = $"'{patientName}'님의 {text}를 PDF로 저장하시겠습니까?";
                    break;
                case UsageInformationTypes.PostMail:
                    titleText = "발송";
                    msgText = $"'{patientName}'님의 {text}를 전송 하시겠습니까?";
                    break;
                default:
                    titleText ="출력";
                    msgText = $"'{patientName}'님의 {text}를 출력하시겠습니까?";
                    break;

            }
            typeText = $"{titleText} 선택";

            // One string serves as both the window caption and the bold label, e.g. PostMail gives
            // "발송 선택" for both.
            this.Text = this.lblType.Text = typeText;
            this.lblMessage.Text = msgText;
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // The Enabled test leaves out the boxes the constructor disabled and unchecked.
            var selectedCheckboxes = pnlMain.Controls.OfType<CheckBox>().Where(x => x.Enabled && x.Checked).ToList();

            // With nothing selected, a message is shown and DialogResult stays unset, so the
            // dialog stays open.
            if (selectedCheckboxes.Count == 0)
            {
                MessageBox.Show(Messages.SelectionNotEnoughMessage);
                return;
            }

            foreach (var selectedCheckbox in selectedCheckboxes)
            {
                var selected = (CheckupPrintItemTypes)Enum.Parse(typeof(CheckupPrintItemTypes), selectedCheckbox.Tag.ToString());
                SelectedCheckupPrintItems.Add(selected);
            }

            // Setting DialogResult closes a modally shown form, so the list has to be filled
            // before this line.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void FormCheckupPrintSelect_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Y and N reach the form even while a checkbox or button has
            // focus. Other keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.N:
                    btnNo_Click(sender, e);
                    break;

                case Keys.Y:
                    btnYes_Click(sender, e);
                    break;
            }
        }

        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;
            if (checkbox != null)
            {
                // Font is immutable, so a new one is built from the current font with only the
                // style changed.
                Font newFontStyle = new Font(checkbox.Font, checkbox.Checked ? FontStyle.Bold : FontStyle.Regular);
                checkbox.Font = newFontStyle;
            }
        }
    }
}
