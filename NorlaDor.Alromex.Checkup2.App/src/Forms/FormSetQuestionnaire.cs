/*
 * Lets the user pick which tablet questionnaires to import for the open examinee and hands the
 * matching page models to the result control. Reload fills the two fields and sets the check boxes
 * from the examinee's questionnaire records. The fetch button then turns each checked kind into a
 * page model and passes the list to UcExaminee.SetCheckupQuestionnaire. The dialog closes only
 * when that succeeds. SetTheme recolours the dialog for dark or light mode.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.UserControls;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 태블릿 문진 가져오기. Lists the questionnaires the examinee answered on the tablet and applies the
    /// checked ones to the result pages of UcExaminee.
    /// </summary>
    public class FormSetQuestionnaire : Form
    {
        #region ===[ Private 필드 ]===

        /// <summary>
        /// Set by Reload, so the same dialog can be reused for another examinee.
        /// </summary>
        private UcExaminee _ucExaminee;

        private SelectedExaminee _selectedExaminee;

        private Label lblTitle;
        private CheckBox chkGeneral;
        private CheckBox chkLifeStyle;
        private CheckBox chkCancer;
        private Button btnFetch;
        private Button btnClose;

        #endregion

        #region <<-- Form 이벤트 -->>

        /// <summary>
        /// formExaminee is the list the examinee was opened from; the import itself needs only the
        /// result control and the examinee.
        /// </summary>
        public FormSetQuestionnaire(FormExaminee formExaminee, UcExaminee ucExaminee, SelectedExaminee selectedExaminee)
        {
            // Must run before Reload, because Reload writes to the check boxes that this call
            // creates.
            InitializeComponent();

            Reload(ucExaminee, selectedExaminee);
        }

        /// <summary>
        /// A box is enabled only when a questionnaire of its kind was answered: the general one with
        /// the general or elderly record, the life-style one with any life-style record, the cancer one
        /// with the cancer record. Enabled boxes start checked.
        /// </summary>
        public void Reload(UcExaminee ucExaminee, SelectedExaminee selectedExaminee)
        {
            _ucExaminee = ucExaminee;
            _selectedExaminee = selectedExaminee;

            // A null questionnaire list is treated as empty, so every box ends up disabled and
            // unchecked.
            var types = (_selectedExaminee.CheckupQuestionnaires ?? new List<CheckupQuestionnaire>()).Select(x => x.QuestionnaireType).ToList();

            // Enabled is assigned first, and Checked gets the same value, so a kind that was not
            // answered can neither be checked nor start checked.
            chkGeneral.Checked = chkGeneral.Enabled = types.Any(x => x.In(QuestionnaireType.G, QuestionnaireType.O));
            chkLifeStyle.Checked = chkLifeStyle.Enabled = types.Any(x => x.In(QuestionnaireType.C, QuestionnaireType.F, QuestionnaireType.V, QuestionnaireType.S,
                QuestionnaireType.D, QuestionnaireType.E, QuestionnaireType.N, QuestionnaireType.W));
            // The cancer box depends only on this exact type; the life-style types listed above do
            // not enable it.
            chkCancer.Checked = chkCancer.Enabled = types.Contains(QuestionnaireType.CancerQuestionnaire);
        }

        /// <summary>
        /// The dark and light values come from Constants.Themes; the light background uses
        /// MainBackColor2.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            chkGeneral.ForeColor = chkLifeStyle.ForeColor = chkCancer.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;

            // Both buttons get the same menu-button colours, including the border used by the flat
            // style.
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
        /// The tablet records are turned into page models by CheckupQuestionnaireFactory. A life-style
        /// import asks UcExaminee to score the exercise answers again.
        /// </summary>
        private void btnFetch_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing checked this shows a warning and keeps the dialog open; no pages
                // are built.
                if (!chkGeneral.Checked && !chkLifeStyle.Checked && !chkCancer.Checked)
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NoCheckedQuestionnaire, AlertType.Warning);
                    return;
                }

                var checkup = _selectedExaminee.Checkup;
                var questionnaires = _selectedExaminee.CheckupQuestionnaires;
                var setQuestionnaires = new List<SetQuestionnaire>();

                // Pages are added in a fixed order: general, life-style, then cancer. The PageName
                // strings identify the target page inside UcExaminee.
                if (chkGeneral.Checked)
                {
                    setQuestionnaires.Add(new SetQuestionnaire { PageName = "GeneralQuestionnaire", Questionnaire = CheckupQuestionnaireFactory.GetQuestionnaireGeneral(questionnaires) });
                }

                if (chkLifeStyle.Checked)
                {
                    // If either OrderJson or its checkup is null, the null-conditional chain
                    // passes null as the life-style details.
                    setQuestionnaires.Add(new SetQuestionnaire { PageName = "GeneralSecond", Questionnaire = CheckupQuestionnaireFactory.GetQuestionnaireLifeStyle(questionnaires, checkup.OrderJson?.checkup?.LifeStyleDetails) });
                }

                if (chkCancer.Checked)
                {
                    // The box can only be checked when Reload found a cancer record, so this
                    // lookup finds one. If several exist, only the first is used.
                    var cancer = questionnaires.FirstOrDefault(x => x.QuestionnaireType == QuestionnaireType.CancerQuestionnaire);
                    setQuestionnaires.Add(new SetQuestionnaire { PageName = "CancerQuestionnaire", Questionnaire = CheckupQuestionnaireFactory.GetQuestionnaireCancer(cancer, checkup.CheckupYear, CheckupUtil.IsWomanCancerCheckup(checkup)) });
                }

                // The second argument is true only when the life-style box is checked.
                _ucExaminee.SetCheckupQuestionnaire(setQuestionnaires, chkLifeStyle.Checked);
                Close();
            }
            catch (Exception ex)
            {
                // An exception skips Close, so the dialog stays open after the error is logged.
                LogService.Instance.Error(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region <<-- Designer -->>

        private void InitializeComponent()
        {
            lblTitle = new Label { Text = "태블릿 문진 가져오기", Font = new Font("굴림", 12F, FontStyle.Bold), Location = new Point(15, 12), AutoSize = true };
            chkGeneral = new CheckBox { Name = "chkGeneral", Text = "일반 문진", Location = new Point(20, 50), AutoSize = true };
            chkLifeStyle = new CheckBox { Name = "chkLifeStyle", Text = "생활습관 문진", Location = new Point(20, 78), AutoSize = true };
            chkCancer = new CheckBox { Name = "chkCancer", Text = "암 문진", Location = new Point(20, 106), AutoSize = true };
            btnFetch = new Button { Name = "btnFetch", Text = "가져오기", FlatStyle = FlatStyle.Flat, Location = new Point(60, 145), Size = new Size(80, 28) };
            btnClose = new Button { Name = "btnClose", Text = "닫기", FlatStyle = FlatStyle.Flat, Location = new Point(150, 145), Size = new Size(80, 28) };
            btnFetch.Click += btnFetch_Click;
            btnClose.Click += btnClose_Click;

            Controls.AddRange(new Control[] { lblTitle, chkGeneral, chkLifeStyle, chkCancer, btnFetch, btnClose });
            Font = new Font("굴림", 9F);
            ClientSize = new Size(290, 190);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormSetQuestionnaire";
            Text = "태블릿 문진 가져오기";
        }

        #endregion
    }
}
