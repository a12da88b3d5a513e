/*
 * Shows one cardiovascular risk result as a read-only list with three columns: item, current
 * value, and target or comparison. The constructor builds the controls, applies the saved theme
 * and then fills them through Reload. Reload can be called again on an open form: it rewrites the
 * title, then rebuilds every row from the given risk object. SetTheme only recolours the form,
 * title and list, so it can run at any time after the controls exist.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.Model.PrintModel;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 심뇌혈관질환 위험 평가. Shows the model CardiovascularFactory computes from the open checkup's
    /// questionnaire and first exam: the risk, the ten-year chances, the vessel age and, per factor, the
    /// present value beside the target.
    /// </summary>
    public class FormCardiovascularRisk : Form
    {
        #region ===[ Private 필드 ]===

        private Label lblTitle;
        private ListView lvwRisk;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormCardiovascularRisk(Checkup checkup, CardiovascularRisk cardiovascularRisk)
        {
            // Must run first, because SetTheme and Reload both touch lblTitle and lvwRisk, which
            // stay null until the controls are created here.
            InitializeComponent();

            // FormCheckup themes only a form it finds open, so a new one takes the saved theme.
            SetTheme(Settings.Default.IsDarkTheme);
            Reload(checkup, cardiovascularRisk);
        }

        /// <summary>
        /// A null Patient only leaves the name blank in the title. A null risk throws on its first
        /// member access, before the list is touched.
        /// </summary>
        public void Reload(Checkup checkup, CardiovascularRisk risk)
        {
            lblTitle.Text = $"{checkup.Patient?.Name}님의 심뇌혈관질환 위험 평가 ({risk.CardioCheckupDate})";

            // Clearing first keeps rows from piling up when Reload is called again on an open
            // form.
            lvwRisk.Items.Clear();
            // Each row is label, current, target. Rows with no target pass an empty third cell. In
            // the weight row, string concatenation turns a null TargetWeight or TargetWaist into
            // empty text, so two nulls give a single space. Each HTML tag in a value is swapped
            // for a space, so "70kg<br>85cm" becomes "70kg 85cm". A null value becomes an empty
            // cell.
            foreach (var row in new[]
            {
                new[] { "발생 위험도", risk.CardiovascularRelateRisk, "" },
                new[] { "10년 내 발생 확률 (본인 / 동일집단)", risk.CardiovascularPercentMyself, risk.CardiovascularPercentOthers },
                new[] { "혈관 나이 (현재 / 개선 후)", risk.CardiovascularAge, risk.CardiovascularAgeCorrect },
                new[] { "개선 후 감소 가능 확률 / 발생 위험도", risk.CardiovascularReducePercent, risk.CardiovascularReducePercentCorrect },
                new[] { "체중 · 허리둘레 (현재 / 목표)", risk.PhysicalWeightAndWaistHtml, risk.TargetWeight + " " + risk.TargetWaist },
                new[] { "운동 (현재)", risk.ExerciseCountPerWeek, "" },
                new[] { "음주 (현재 / 목표)", risk.NowDrinkHtml, risk.TargetDrinkHtml },
                new[] { "혈압 (현재 / 목표)", risk.PhysicalMinMaxBloodPressure, risk.TargetMinMaxBloodPressure },
                new[] { "흡연 (현재 / 목표)", risk.SmokingStatus, risk.TargetSmokingStatus },
                new[] { "공복혈당 (현재 / 목표)", risk.FastingBloodSugar, risk.TargetFastingBloodSugar },
                new[] { "총콜레스테롤 (현재 / 목표)", risk.TotalCholesterol, risk.TargetTotalCholesterol },
                new[] { "LDL 콜레스테롤 (현재 / 목표)", risk.LDLCholesterol, risk.TargetLDLCholesterol },
            })
            {
                // Some values are made for the printout and hold line breaks in HTML.
                lvwRisk.Items.Add(new ListViewItem(new[] { row[0], Regex.Replace(row[1] ?? "", "<[^>]+>", " "), Regex.Replace(row[2] ?? "", "<[^>]+>", " ") }));
            }
        }

        /// <summary>
        /// In light mode the list takes the same background as the form (MainBackColor2). In dark
        /// mode the list gets its own control colour.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            lvwRisk.BackColor = isDarkMode ? Constants.Themes.Dark.ControlBackColor1 : Constants.Themes.Light.MainBackColor2;
            lvwRisk.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;
        }

        #endregion

        #region <<-- Designer -->>

        /// <summary>
        /// The list is added before the title. WinForms docks the last-added control first, so the
        /// title takes the top 36 pixels and the list fills what is left. The three column widths
        /// total 600, inside the 620-pixel client width.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label { Dock = DockStyle.Top, Height = 36, Font = new Font("굴림", 11F, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
            lvwRisk = new ListView { Name = "lvwRisk", Dock = DockStyle.Fill, View = System.Windows.Forms.View.Details, FullRowSelect = true, GridLines = true };
            lvwRisk.Columns.Add("항목", 260);
            lvwRisk.Columns.Add("현재", 170);
            lvwRisk.Columns.Add("목표 · 비교", 170);

            Controls.Add(lvwRisk);
            Controls.Add(lblTitle);
            Font = new Font("굴림", 9F);
            ClientSize = new Size(620, 340);
            StartPosition = FormStartPosition.CenterScreen;
            Name = "FormCardiovascularRisk";
            Text = "심뇌혈관질환 위험 평가";
        }

        #endregion
    }
}
