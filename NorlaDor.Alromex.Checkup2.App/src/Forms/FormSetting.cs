/*
 * Hosts the settings screen, where a strip of buttons across the top chooses which settings page
 * fills the zone below. Each button handler creates its page on first use and keeps it in a field.
 * It then docks the page into the zone once, brings it to the front and applies the theme saved in
 * the application settings. Some pages are reloaded when they are reopened. SetTheme recolors the
 * form and every page created so far, OpenSetting lets other code jump to three of the pages by
 * clicking their buttons, and the two period setters pass values up to the hosting main form.
 */
using System;
using System.Windows.Forms;

using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.UserControls.Settings;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    public partial class FormSetting : Form
    {
        /// <summary>
        /// One field per settings page. Each stays null until its button first opens it and is then
        /// reused for as long as the form lives, so switching away and back shows the same
        /// instance.
        /// </summary>
        private UcDefault _ucDefault;
        private UcVital _ucVital;
        private UcReferenceValue _ucReferenceValue;
        private UcAutoAdviceLibrary _ucAutoAdviceLibrary;
        private UcCheckupUser _ucCheckupUser;
        private UcAddressZone _ucAddressZone;
        private UcSis _ucSis;
        private UcSmtp _ucSmtp;
        private UcConsent _ucConsent;
        private UcPreInspection _ucPreInspection;
        private UcEtc _ucEtc;

        /// <summary>
        /// The default page is opened during construction, so the zone never shows only its hint
        /// label, which stays behind every page brought to the front.
        /// </summary>
        public FormSetting()
        {
            InitializeComponent();

            OpenDefaultValueSetting();
        }

        /// <summary>
        /// Applies one dark-or-light choice to the form, the button strip, the fill, text and
        /// border colors of all eleven buttons, the hint label, and then each page.
        /// </summary>
        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            flpSettingBtn.BackColor = isDarkMode ? Themes.Dark.ControlBackColor1 : Themes.Light.ControlBackColor6;

            btnDefaultValueSetting.BackColor =
            btnVitalSetting.BackColor =
            btnCheckupUserSetting.BackColor =
            btnAddressSetting.BackColor =
            btnEtc.BackColor =
            btnReferenceValue.BackColor =
            btnAutoAdviceLibrary.BackColor =
            btnSis.BackColor =
            btnSmtpSetting.BackColor =
            btnConsentSetting.BackColor =
            btnPreInspection.BackColor =
                isDarkMode ? Themes.Dark.MenuButtonBackColor : Themes.Light.MenuButtonBackColor;

            btnDefaultValueSetting.ForeColor =
            btnVitalSetting.ForeColor =
            btnCheckupUserSetting.ForeColor =
            btnAddressSetting.ForeColor =
            btnEtc.ForeColor =
            btnReferenceValue.ForeColor =
            btnAutoAdviceLibrary.ForeColor =
            btnSis.ForeColor =
            btnSmtpSetting.ForeColor =
            btnConsentSetting.ForeColor =
            btnPreInspection.ForeColor =
                isDarkMode ? Themes.Dark.MenuButtonForeColor : Themes.Light.MenuButtonForeColor;

            btnDefaultValueSetting.FlatAppearance.BorderColor =
            btnVitalSetting.FlatAppearance.BorderColor =
            btnCheckupUserSetting.FlatAppearance.BorderColor =
            btnAddressSetting.FlatAppearance.BorderColor =
            btnEtc.FlatAppearance.BorderColor =
            btnReferenceValue.FlatAppearance.BorderColor =
            btnAutoAdviceLibrary.FlatAppearance.BorderColor =
            btnSis.FlatAppearance.BorderColor =
            btnSmtpSetting.FlatAppearance.BorderColor =
            btnConsentSetting.FlatAppearance.BorderColor =
            btnPreInspection.FlatAppearance.BorderColor =
                isDarkMode ? Themes.Dark.MenuButtonBorderColor : Themes.Light.MenuButtonBorderColor;

            lblInfoMsg.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;

            // Pages not yet opened are still null and are skipped. They get the current theme when
            // their button handler first shows them.
            _ucDefault?.SetTheme(isDarkMode);
            _ucVital?.SetTheme(isDarkMode);
            _ucReferenceValue?.SetTheme(isDarkMode);
            _ucAutoAdviceLibrary?.SetTheme(isDarkMode);
            _ucCheckupUser?.SetTheme(isDarkMode);
            _ucAddressZone?.SetTheme(isDarkMode);
            _ucSis?.SetTheme(isDarkMode);
            _ucEtc?.SetTheme(isDarkMode);
            _ucSmtp?.SetTheme(isDarkMode);
            _ucConsent?.SetTheme(isDarkMode);
            _ucPreInspection?.SetTheme(isDarkMode);
        }

        /// <summary>
        /// Only AddressZone, Sis and Smtp are handled, and any other value does nothing.
        /// PerformClick runs the normal click handler, so the page is created lazily and failures
        /// are logged just as for a user click.
        /// </summary>
        public void OpenSetting(FormSettingTypes settingType)
        {
            switch (settingType)
            {
                case FormSettingTypes.AddressZone: btnAddressSetting.PerformClick(); break;
                case FormSettingTypes.Sis: btnSis.PerformClick(); break;
                case FormSettingTypes.Smtp: btnSmtpSetting.PerformClick(); break;
            }
        }

        /// <summary>
        /// Forwards to the containing FormMain. With no parent form the cast yields null and the
        /// call is skipped, while a parent of another type would make the cast throw.
        /// </summary>
        public void SetExamineeSearchPeriod(int period)
        {
            ((FormMain)ParentForm)?.SetExamineeSearchPeriod(period);
        }

        /// <summary>
        /// Follows the same forwarding rule as SetExamineeSearchPeriod.
        /// </summary>
        public void SetPrintAndClaimSearchPeriod(int period)
        {
            ((FormMain)ParentForm)?.SetPrintAndClaimSearchPeriod(period);
        }

        /// <summary>
        /// Shared display step for every page. Because each page fills the zone, the front-most
        /// page covers the others completely, so switching pages is only a change of z-order.
        /// </summary>
        private void OpenChildUserControl(UserControl userControl)
        {
            userControl.Dock = DockStyle.Fill;

            // Pages are looked up by Name, and nested controls are searched as well. A page
            // already in the zone is not added again and is only reordered, which keeps one copy
            // of each page in the zone.
            if (pnlUserCtrlZone.Controls.Find(userControl.Name, true).Length == 0)
            {
                pnlUserCtrlZone.Controls.Add(userControl);
            }

            // Adding a control puts it at the back of the z-order, so bringing it to the front is
            // needed for new pages as well as existing ones.
            userControl.BringToFront();
        }

        /// <summary>
        /// Used by both the constructor and the default button, so the default page follows the
        /// same create-once, show, then theme sequence as the other pages.
        /// </summary>
        private void OpenDefaultValueSetting()
        {
            if (_ucDefault == null)
            {
                _ucDefault = new UcDefault();
            }

            OpenChildUserControl(_ucDefault);

            // A newly created page has not been themed yet, so the saved theme is applied every
            // time the page is shown.
            _ucDefault.SetTheme(Settings.Default.IsDarkTheme);
        }

        private void btnDefaultValueSetting_Click(object sender, EventArgs e)
        {
            try
            {
                OpenDefaultValueSetting();
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed here and in every other button handler. A
                // failure while creating or showing a page therefore never reaches the caller, and
                // that includes calls made through OpenSetting.
                LogService.Instance.Error(ex);
            }
        }

        private void btnVitalSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucVital == null)
                {
                    _ucVital = new UcVital();
                }

                OpenChildUserControl(_ucVital);

                _ucVital.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnReferenceValue_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucReferenceValue == null)
                {
                    _ucReferenceValue = new UcReferenceValue();
                }

                OpenChildUserControl(_ucReferenceValue);

                _ucReferenceValue.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnAutoAdviceLibrary_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucAutoAdviceLibrary == null)
                {
                    _ucAutoAdviceLibrary = new UcAutoAdviceLibrary();
                }

                OpenChildUserControl(_ucAutoAdviceLibrary);

                _ucAutoAdviceLibrary.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnCheckupUserSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucCheckupUser == null)
                {
                    _ucCheckupUser = new UcCheckupUser();
                }

                OpenChildUserControl(_ucCheckupUser);

                _ucCheckupUser.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnAddressSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucAddressZone == null)
                {
                    _ucAddressZone = new UcAddressZone();
                }

                OpenChildUserControl(_ucAddressZone);

                _ucAddressZone.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnSis_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucSis == null)
                {
                    _ucSis = new UcSis();
                }

                OpenChildUserControl(_ucSis);

                _ucSis.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnEtc_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucEtc == null)
                {
                    _ucEtc = new UcEtc();
                }
                else
                {
                    // An existing Etc page is reloaded before it is shown again, while a newly
                    // created one is not reloaded here. Most other pages keep whatever they
                    // displayed when they were last left.
                    _ucEtc.Reload();
                }

                OpenChildUserControl(_ucEtc);

                _ucEtc.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnSmtpSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucSmtp == null)
                {
                    _ucSmtp = new UcSmtp();
                }

                OpenChildUserControl(_ucSmtp);

                _ucSmtp.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnConsentSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucConsent == null)
                {
                    _ucConsent = new UcConsent();
                }
                else
                {
                    // Reopening the consent page reloads its samples with false as the argument.
                    // The first creation skips this call.
                    _ucConsent.LoadConsentSamples(false);
                }

                OpenChildUserControl(_ucConsent);

                _ucConsent.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        private void btnPreInspection_Click(object sender, EventArgs e)
        {
            try
            {
                if (_ucPreInspection == null)
                {
                    _ucPreInspection = new UcPreInspection();
                }
                else
                {
                    // Like Etc, the pre-inspection page refreshes through Reload only when it is
                    // reopened, not when it is first created.
                    _ucPreInspection.Reload();
                }

                OpenChildUserControl(_ucPreInspection);

                _ucPreInspection.SetTheme(Settings.Default.IsDarkTheme);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
