/*
 * Keeps one borderless, topmost notice window that every caller reaches through Instance. Each
 * public ShowAlert overload passes into the private one. That overload picks the owner, colours
 * the window by type, places it at the owner's lower right and restarts the hide timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// Toast notice: one window for the whole program that shows a short message at the lower right of its
    /// owner (the main window when none is given) and hides itself after a few seconds.
    /// </summary>
    public class FormAlert : Form
    {
        #region ===[ Private 필드 ]===

        private static FormAlert _instance;

        private readonly Label lblMessage;

        private readonly Timer timerHide;

        #endregion

        /// <summary>
        /// Created on first use, and again whenever the previous window has been disposed.
        /// </summary>
        public static FormAlert Instance => _instance == null || _instance.IsDisposed ? _instance = new FormAlert() : _instance;

        private FormAlert()
        {
            lblMessage = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("굴림", 10F, FontStyle.Bold, GraphicsUnit.Point, 129),
                ForeColor = Color.White,
                Name = "lblMessage",
                TextAlign = ContentAlignment.MiddleCenter
            };
            // 2500 ms, so a notice stays up for 2.5 seconds after the last ShowAlert.
            timerHide = new Timer { Interval = 2500 };
            timerHide.Tick += (sender, e) =>
            {
                timerHide.Stop();
                Hide();
            };

            Controls.Add(lblMessage);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormAlert";
            ShowInTaskbar = false;
            Size = new Size(320, 90);
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
        }

        /// <summary>
        /// Showing the notice does not take focus, so typing in the current form can continue while
        /// it is up.
        /// </summary>
        protected override bool ShowWithoutActivation => true;

        public void ShowAlert(string message)
        {
            ShowAlert(null, message, AlertType.Success);
        }

        public void ShowAlert(string message, AlertType type)
        {
            ShowAlert(null, message, type);
        }

        /// <summary>
        /// The type comes as its number, as the pages pass it.
        /// </summary>
        public void ShowAlert(string message, int type)
        {
            // A number that matches no AlertType member falls to the default colour in
            // GetBackColor.
            ShowAlert(null, message, (AlertType)type);
        }

        public void ShowAlert(Form owner, string message, int type)
        {
            ShowAlert(owner, message, (AlertType)type);
        }

        private void ShowAlert(Form owner, string message, AlertType type)
        {
            // With no owner, the open form named FormMain is used. If that owner is hidden or
            // missing, the notice goes on the primary screen's working area instead.
            owner = owner ?? Application.OpenForms[nameof(FormMain)];
            var area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;

            lblMessage.Text = message;
            BackColor = GetBackColor(type);
            // The window sits 20 px in from the right and bottom edges. An area with Right 1920
            // and Bottom 1040 and the 320×90 window give X 1580, Y 930.
            Location = new Point(area.Right - Width - 20, area.Bottom - Height - 20);

            Show();
            BringToFront();
            // Stop then Start restarts the countdown, so a second notice within the interval gets
            // the full time.
            timerHide.Stop();
            timerHide.Start();
        }

        private static Color GetBackColor(AlertType type)
        {
            switch (type)
            {
                case AlertType.Warning:
                    return Color.DarkOrange;

                case AlertType.Error:
                    return Color.Crimson;

                case AlertType.Info:
                    return Color.SteelBlue;

                default:
                    return Color.SeaGreen;
            }
        }
    }
}
