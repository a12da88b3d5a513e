/*
 * Lets staff pick which mobile questionnaires to pull for the examinee open in FormCheckup, then
 * fetches and applies them. Reload loads the reception record for the selected checkup and turns
 * each check box on only when its questionnaires are completed. The fetch button builds one
 * request from the boxes and those statuses, and sends it through DdocdocAgentUtil. On a good
 * reply it passes the booking details and one model per checked box to FormCheckup, then closes.
 * The constructor does not call SetTheme, so the caller has to.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;
using NorlaDor.Alromex.Checkup2.Business.Util;
using NorlaDor.Alromex.Checkup2.Business.Workflow.Interface;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 모바일문진 가져오기. Asks the Ddocdoc agent for the questionnaires the examinee completed on the
    /// phone, turns them into page models with DdocdocFactory and applies them to FormCheckup, with
    /// the reception id, address and e-mail the examinee gave when booking.
    /// </summary>
    public class FormDdocdocQuestionnaire : Form
    {
        #region ===[ Private 필드 ]===

        /// <summary>
        /// Resolved once in the constructor, and used by every Reload to look up the reception
        /// record.
        /// </summary>
        private readonly IDdocdocWorkflow _ddocdocWorkflow;

        private FormCheckup _formCheckup;

        /// <summary>
        /// Reception record loaded in Reload. It can be null, in which case every box stays
        /// disabled and fetching is refused. Call Reload again if the selected checkup changes.
        /// </summary>
        private DdocdocCheckup _ddocdocCheckup;

        private Label lblTitle;
        private CheckBox chkGeneral;
        private CheckBox chkLifeStyle;
        private CheckBox chkCancer;
        private Button btnFetch;
        private Button btnClose;

        #endregion

        #region <<-- Form 이벤트 -->>

        public FormDdocdocQuestionnaire(FormCheckup formCheckup)
        {
            InitializeComponent();

            _ddocdocWorkflow = DependencyResolver.Get<IDdocdocWorkflow>();
            Reload(formCheckup);
        }

        /// <summary>
        /// A box is enabled, and checked, only for a questionnaire the examinee completed.
        /// </summary>
        public void Reload(FormCheckup formCheckup)
        {
            _formCheckup = formCheckup;
            // The lookup result may be null. Every later read up to the fetch guard uses ?. so
            // that a missing record simply disables all three boxes.
            _ddocdocCheckup = _ddocdocWorkflow.GetDdocdocCheckup(formCheckup.GetSelectedExaminee().Checkup);

            // One value drives both properties, so a box is never checked while disabled.
            chkGeneral.Checked = chkGeneral.Enabled = IsCompleted(_ddocdocCheckup?.CommonQuestionnaireStatus);
            // The box is enabled if any one of nine parts is completed. For example, with only the
            // smoking part completed the box is on, and the fetch asks for smoking alone among the
            // lifestyle parts.
            chkLifeStyle.Checked = chkLifeStyle.Enabled = IsCompleted(_ddocdocCheckup?.LifeStyleQuestionnaireStatus, _ddocdocCheckup?.SmokingHabitQuestionnaireStatus,
                _ddocdocCheckup?.DrinkingHabitQuestionnaireStatus, _ddocdocCheckup?.ExerciseHabitQuestionnaireStatus, _ddocdocCheckup?.NutritionHabitQuestionnaireStatus,
                _ddocdocCheckup?.ObesityHabitQuestionnaireStatus, _ddocdocCheckup?.CommonDementiaScreeningQuestionnaireStatus,
                _ddocdocCheckup?.CommonMentalHealthQuestionnaireStatus, _ddocdocCheckup?.CommonEarlyPsychosisQuestionnaireStatus);
            chkCancer.Checked = chkCancer.Enabled = IsCompleted(_ddocdocCheckup?.CancerQuestionnaireStatus);
        }

        /// <summary>
        /// Buttons take the menu-button colours. Check boxes only change their text colour and keep
        /// the form background.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Constants.Themes.Dark.MainBackColor : Constants.Themes.Light.MainBackColor2;
            lblTitle.ForeColor = isDarkMode ? Constants.Themes.Dark.InfoText : Constants.Themes.Light.InfoText;
            chkGeneral.ForeColor = chkLifeStyle.ForeColor = chkCancer.ForeColor = isDarkMode ? Constants.Themes.Dark.PlainText : Constants.Themes.Light.PlainText;

            foreach (var button in new[] { btnFetch, btnClose })
            {
                button.BackColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBackColor : Constants.Themes.Light.MenuButtonBackColor;
                button.ForeColor = isDarkMode ? Constants.Themes.Dark.MenuButtonForeColor : Constants.Themes.Light.MenuButtonForeColor;
                button.FlatAppearance.BorderColor = isDarkMode ? Constants.Themes.Dark.MenuButtonBorderColor : Constants.Themes.Light.MenuButtonBorderColor;
            }
        }

        /// <summary>
        /// True if at least one status equals Completed. A null status never matches, and an empty
        /// argument list gives false.
        /// </summary>
        private static bool IsCompleted(params DDDQuestionnaireStatus?[] statuses)
        {
            return statuses.Any(x => x == DDDQuestionnaireStatus.Completed);
        }

        private static JObject Parse(string json)
        {
            // Blank or whitespace JSON becomes an empty object, so the factories always get an
            // object. Malformed JSON still throws, and the click handler catches that.
            return string.IsNullOrWhiteSpace(json) ? new JObject() : JObject.Parse(json);
        }

        #endregion

        #region <<-- OnClick 이벤트 -->>

        /// <summary>
        /// The life-style model also reads the dementia, mental-health and early-psychosis answers,
        /// which come with the common questionnaire, so that one is asked for whenever either box is
        /// checked. A reply that is missing or carries an error changes nothing.
        /// </summary>
        private void btnFetch_Click(object sender, EventArgs e)
        {
            try
            {
                // At least one box must be checked before a request is sent.
                if (!chkGeneral.Checked && !chkLifeStyle.Checked && !chkCancer.Checked)
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NoCheckedQuestionnaire, AlertType.Warning);
                    return;
                }

                var checkup = _formCheckup.GetSelectedExaminee().Checkup;
                // The request is keyed by the reception id, so without one nothing can be fetched.
                // This check also rules out a null record, which is why the later code reads
                // _ddocdocCheckup without ?.
                if (string.IsNullOrWhiteSpace(_ddocdocCheckup?.ReceptionId))
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.NotFoundDdocdocReserveInfo, AlertType.Error);
                    return;
                }

                // Elderly answers are only requested together with the general questionnaire (see
                // commonElderlyQuestionnaireResult below).
                var isElderly = IsCompleted(_ddocdocCheckup.CommonElderlyQuestionnaireStatus);
                // Each flag needs the lifestyle box checked and that part completed. The same
                // flags feed the request and GetDdocdocGeneralSecond, so the model only reads
                // parts that were asked for.
                var checkedQuestionnaire = new DdocdocCheckedQuestionnaire
                {
                    IsSmoking = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.SmokingHabitQuestionnaireStatus),
                    IsDrinking = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.DrinkingHabitQuestionnaireStatus),
                    IsExercise = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.ExerciseHabitQuestionnaireStatus),
                    IsNutrition = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.NutritionHabitQuestionnaireStatus),
                    IsObesity = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.ObesityHabitQuestionnaireStatus),
                    IsDementiaScreening = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.CommonDementiaScreeningQuestionnaireStatus),
                    IsMentalHealth = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.CommonMentalHealthQuestionnaireStatus),
                    IsEarlyPsychosis = chkLifeStyle.Checked && IsCompleted(_ddocdocCheckup.CommonEarlyPsychosisQuestionnaireStatus)
                };

                // The common questionnaire is requested when either the general or the lifestyle
                // box is checked, since both models parse it. The cancer part depends only on its
                // own box.
                var response = DdocdocAgentUtil.GetDdocdocQuestionnaire(new DdocdocQuestionnaireRequest
                {
                    receptionId = _ddocdocCheckup.ReceptionId,
                    commonQuestionnaireResult = chkGeneral.Checked || chkLifeStyle.Checked,
                    commonElderlyQuestionnaireResult = chkGeneral.Checked && isElderly,
                    commonDementiaScreeningQuestionnaireResult = checkedQuestionnaire.IsDementiaScreening,
                    commonMentalHealthQuestionnaireResult = checkedQuestionnaire.IsMentalHealth,
                    commonEarlyPsychosisQuestionnaireResult = checkedQuestionnaire.IsEarlyPsychosis,
                    smokingHabitQuestionnaireResult = checkedQuestionnaire.IsSmoking,
                    drinkingHabitQuestionnaireResult = checkedQuestionnaire.IsDrinking,
                    exerciseHabitQuestionnaireResult = checkedQuestionnaire.IsExercise,
                    nutritionHabitQuestionnaireResult = checkedQuestionnaire.IsNutrition,
                    obesityHabitQuestionnaireResult = checkedQuestionnaire.IsObesity,
                    cancerQuestionnaireResult = chkCancer.Checked
                });

                // A null reply, an error object, or result set to false all count as failure. The
                // error message, when present, is added on a new line after the standard text. The
                // form stays open.
                if (response == null || response.error != null || !response.result)
                {
                    FormAlert.Instance.ShowAlert(Constants.Messages.Errors.FailToGetDdocdocQuestionnaire + (response?.error == null ? "" : "\r\n" + response.error.message), AlertType.Error);
                    return;
                }

                // Booking details are applied on every successful fetch, whichever boxes were
                // checked, and before any model is set.
                _formCheckup.SetDdocdocInfo(_ddocdocCheckup.ReceptionId, new AddressJson
                {
                    ZipNo = _ddocdocCheckup.ZipCode,
                    RoadAddrPart1 = _ddocdocCheckup.AddressBase,
                    AddrDetail = _ddocdocCheckup.AddressDetail
                }, _ddocdocCheckup.Email);

                if (chkGeneral.Checked)
                {
                    // The general model is built from the common JSON only, with the elderly flag
                    // from the reception record.
                    _formCheckup.SetDdocdocModel(DdocdocFactory.GetDdocdocGeneralQuestionnaire(Parse(response.commonQuestionnaireResult), true, isElderly), CheckupResultCategoryDetailTypes.General);
                }

                if (chkLifeStyle.Checked)
                {
                    // The lifestyle model combines the common JSON with the lifestyle JSON,
                    // limited by the flags above. Unlike the other two calls, it passes true as an
                    // extra argument.
                    _formCheckup.SetDdocdocModel(DdocdocFactory.GetDdocdocGeneralSecond(Parse(response.commonQuestionnaireResult), Parse(response.lifeStyleCheckupResult), checkedQuestionnaire),
                        CheckupResultCategoryDetailTypes.GeneralSecond, true);
                }

                if (chkCancer.Checked)
                {
                    // The checkup year comes from the examinee selected at click time.
                    _formCheckup.SetDdocdocModel(DdocdocFactory.GetDdocdocCancerQuestionnaire(Parse(response.cancerQuestionnaireResult), checkup.CheckupYear), CheckupResultCategoryDetailTypes.Cancer);
                }

                // The form closes only after every checked model has been applied. Each earlier
                // exit leaves it open.
                Close();
            }
            catch (Exception ex)
            {
                // Exceptions, including bad JSON from Parse, are logged with no alert, and the
                // form stays open.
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
        /// All controls use absolute positions inside a fixed 290×190 dialog, so a new box has to
        /// be placed by hand.
        /// </summary>
        private void InitializeComponent()
        {
            lblTitle = new Label { Text = "모바일 문진 가져오기", Font = new Font("굴림", 12F, FontStyle.Bold), Location = new Point(15, 12), AutoSize = true };
            chkGeneral = new CheckBox { Name = "chkGeneral", Text = "일반 문진", Location = new Point(20, 50), AutoSize = true };
            chkLifeStyle = new CheckBox { Name = "chkLifeStyle", Text = "생활습관 · 정신건강 문진", Location = new Point(20, 78), AutoSize = true };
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
            Name = "FormDdocdocQuestionnaire";
            Text = "모바일 문진 가져오기";
        }

        #endregion
    }
}
