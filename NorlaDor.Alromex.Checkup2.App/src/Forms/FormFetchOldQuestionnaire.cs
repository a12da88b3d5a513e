/*
 * Fills a list box with the examinee's earlier checkups, one line each showing the checkup date
 * and year, and on Fetch, or a double-click, hands the general and cancer questionnaire results of
 * the chosen checkup to the FormCheckup it was given, then closes. The list box and _checkups are
 * filled from the same list in the same order, so the selected index doubles as the index into
 * _checkups. Reload can refill both later without a new window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.CheckupResults;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 과거문진 가져오기. Lists the examinee's earlier checkups, newest first as FormCheckup orders them,
    /// and copies the general and cancer questionnaires of the chosen one into the open checkup.
    /// </summary>
    public class FormFetchOldQuestionnaire : Form
    {
        #region ===[ Private 필드 ]===

        private readonly FormCheckup _formCheckup;

        /// <summary>
        /// Must stay in the same order as lstCheckup.Items, because btnFetch_Click reads this list
        /// by the list box's selected index.
        /// </summary>
        private List<Checkup> _checkups;

        private Label lblTitle;
        private ListBox lstCheckup;
        private Button btnFetch;
        private Button btnClose;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormFetchOldQuestionnaire(FormCheckup formCheckup, List<Checkup> checkups)
        {
            InitializeComponent();

            _formCheckup = formCheckup;
            // Runs after InitializeComponent because Reload writes into lstCheckup, which that
            // call creates.
            Reload(checkups);
        }

        /// <summary>
        /// The first, most recent checkup is selected.
        /// </summary>
        public void Reload(List<Checkup> checkups)
        {
            _checkups = checkups;

            lstCheckup.Items.Clear();
            // Item i is built from checkups[i], keeping the index mapping; e.g. a checkup dated
            // 2023-05-10 with CheckupYear 2023 shows as "2023-05-10  (2023년 검진)".
            lstCheckup.Items.AddRange(checkups.Select(x => (object)$"{x.CheckupDate:yyyy-MM-dd}  ({x.CheckupYear}년 검진)").ToArray());
            // An empty list leaves SelectedIndex at -1, and Fetch then does nothing.
            if (lstCheckup.Items.Count > 0)
            {
                lstCheckup.SelectedIndex = 0;
            }
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lstCheckup.BackColor = isDarkMode ? Constants.Themes.Dark.ControlBackColor2 : Constants.Themes.Light.ControlBackColor2;
            lstCheckup.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;

            foreach (var button in new[] { btnFetch, btnClose })
            {
                button.BackColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBackColor : Constants.Themes.Light.MenuButtonBackColor;
                button.ForeColor = isDarkMode ? Constants.Themes.Dark.MenuButtonForeColor : Constants.Themes.Light.MenuButtonForeColor;
                button.FlatAppearance.BorderColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBorderColor : Constants.Themes.Light.MenuButtonBorderColor;
            }
        }

        #endregion

        #region <<-- OnClick 이벤트 -->>

        /// <summary>
        /// A checkup that holds neither questionnaire gives NoOldQuestionnaire and changes nothing.
        /// </summary>
        private void btnFetch_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 means nothing is selected, which happens on an empty list; indexing _checkups
                // with it would throw.
                if (lstCheckup.SelectedIndex < 0)
                {
                    return;
                }

                var checkup = _checkups[lstCheckup.SelectedIndex];
                // Either result can be null; the one that exists is still passed on, with null for
                // the other.
                var generalQuestionnaire = CheckupUtil.GetCheckupResult<GeneralQuestionnaire>(checkup);
                var cancerQuestionnaire = CheckupUtil.GetCheckupResult<CancerQuestionnaire>(checkup);

                if (generalQuestionnaire == null && cancerQuestionnaire == null)
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NoOldQuestionnaire, AlertType.Error);
                    return;
                }

                // The dialog closes only after a successful hand-over; if anything above throws,
                // the error is logged and the dialog stays open.
                _formCheckup.SetOldQuestionnaire(generalQuestionnaire, cancerQuestionnaire);
                Close();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region <<-- Designer -->>

        /// <summary>
        /// Double-clicking a list item runs the same handler as the Fetch button, so it needs the
        /// same selection checks.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label { Text = "과거문진 가져오기", Font = new Font("굴림", 12F, FontStyle.Bold), Location = new Point(15, 12), AutoSize = true };
            lstCheckup = new ListBox { Name = "lstCheckup", Location = new Point(15, 45), Size = new Size(260, 150) };
            btnFetch = new Button { Name = "btnFetch", Text = "가져오기", FlatStyle = FlatStyle.Flat, Location = new Point(60, 210), Size = new Size(80, 28) };
            btnClose = new Button { Name = "btnClose", Text = "닫기", FlatStyle = FlatStyle.Flat, Location = new Point(150, 210), Size = new Size(80, 28) };
            lstCheckup.DoubleClick += btnFetch_Click;
            btnFetch.Click += btnFetch_Click;
            btnClose.Click += btnClose_Click;

            Controls.AddRange(new Control[] { lblTitle, lstCheckup, btnFetch, btnClose });
            Font = new Font("굴림", 9F);
            ClientSize = new Size(290, 255);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormFetchOldQuestionnaire";
            Text = "과거문진 가져오기";
        }

        #endregion
    }
}
