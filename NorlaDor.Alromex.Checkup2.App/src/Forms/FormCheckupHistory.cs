/*
 * Lists an examinee's checkups newest first and shows the selected one read-only in an embedded
 * UcExaminee. Reload keeps a sorted copy in _checkups and fills the list box in the same order, so
 * a list index is also an index into _checkups. Selecting an entry wraps that checkup in a
 * SelectedExaminee with no questionnaires and hands it to the control with the flag set to true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 과거검진 조회. The examinee's other checkups on the left; the chosen one is shown view only in a
    /// UcExaminee of its own, which has no FormCheckup and so leaves the menu buttons alone.
    /// </summary>
    public class FormCheckupHistory : Form
    {
        #region ===[ Private 필드 ]===

        /// <summary>
        /// Sorted copy of the checkups, aligned index for index with lstCheckup.Items. It is
        /// replaced on every Reload.
        /// </summary>
        private List<Checkup> _checkups;

        private ListBox lstCheckup;
        private UcExaminee ucExaminee;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormCheckupHistory(List<Checkup> checkups, bool isDarkMode)
        {
            InitializeComponent();

            SetTheme(isDarkMode);
            Reload(checkups);
        }

        /// <summary>
        /// Selecting the first checkup shows it at once.
        /// </summary>
        public void Reload(List<Checkup> checkups)
        {
            // Sorts by CheckupDate, descending, so a later checkup comes first. A null list makes
            // LINQ throw ArgumentNullException.
            _checkups = checkups.OrderByDescending(x => x.CheckupDate).ToList();

            lstCheckup.Items.Clear();
            lstCheckup.Items.AddRange(_checkups.Select(x => (object)$"{x.CheckupDate:yyyy-MM-dd}  ({x.CheckupYear}년)").ToArray());
            if (lstCheckup.Items.Count > 0)
            {
                // Setting the index raises SelectedIndexChanged, which loads that checkup at once.
                // When the list is empty nothing is selected, and ucExaminee keeps whatever it
                // showed before.
                lstCheckup.SelectedIndex = 0;
            }
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lstCheckup.BackColor = isDarkMode ? Constants.Themes.Dark.ControlBackColor1 : Constants.Themes.Light.ControlBackColor6;
            lstCheckup.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
            ucExaminee.SetTheme(isDarkMode);
        }

        #endregion

        #region <<-- 선택 이벤트 -->>

        private void lstCheckup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is -1 when the list is cleared or nothing is selected. Indexing
                // _checkups with -1 would throw.
                if (lstCheckup.SelectedIndex < 0)
                {
                    return;
                }

                // An empty questionnaire list is passed rather than null, and true is passed as
                // the second argument.
                ucExaminee.SetCheckup(new SelectedExaminee
                {
                    Checkup = _checkups[lstCheckup.SelectedIndex],
                    CheckupQuestionnaires = new List<CheckupQuestionnaire>()
                }, true);
            }
            catch (Exception ex)
            {
                // Errors are only logged, and the panel keeps its previous checkup.
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region <<-- Designer -->>

        /// <summary>
        /// ucExaminee is added before lstCheckup, so the list docks to the left first and the
        /// examinee view fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            lstCheckup = new ListBox { Name = "lstCheckup", Dock = DockStyle.Left, Width = 170, BorderStyle = BorderStyle.None, Font = new Font("굴림", 10F) };
            ucExaminee = new UcExaminee { Name = "ucExaminee", Dock = DockStyle.Fill };
            lstCheckup.SelectedIndexChanged += lstCheckup_SelectedIndexChanged;

            Controls.Add(ucExaminee);
            Controls.Add(lstCheckup);
            Font = new Font("굴림", 9F);
            ClientSize = new Size(1100, 760);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormCheckupHistory";
            Text = "과거검진";
        }

        #endregion
    }
}
