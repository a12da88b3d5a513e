/*
 * Builds a small topmost dialog in code and, once it is first shown, runs the given work on a
 * thread-pool thread. When the work ends, the await resumes on the UI thread, the callback runs
 * there, and the form closes. If the work or the callback throws, the error is logged and the form
 * still closes.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// Progress window: shows a title and a message while a piece of work runs in the background, then runs
    /// the callback (if any) on the UI thread and closes.
    /// </summary>
    public class FormLoading : Form
    {
        #region ===[ Private 필드 ]===

        private readonly Action _work;

        private readonly Action _callback;

        private readonly Label lblMessage;

        private readonly PictureBox picLoading;

        #endregion

        public FormLoading(string title, string message, Action work, Action callback)
        {
            _work = work;
            _callback = callback;

            picLoading = new PictureBox
            {
                Dock = DockStyle.Left,
                Name = "picLoading",
                Size = new Size(80, 80),
                SizeMode = PictureBoxSizeMode.CenterImage
            };
            lblMessage = new Label
            {
                Dock = DockStyle.Fill,
                Font = new Font("굴림", 10F, FontStyle.Regular, GraphicsUnit.Point, 129),
                Name = "lblMessage",
                Text = message,
                TextAlign = ContentAlignment.MiddleLeft
            };

            Controls.Add(lblMessage);
            // The label is added first and the picture last, so WinForms docks the picture to the
            // left 80 pixels first and the label fills what remains.
            Controls.Add(picLoading);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormLoading";
            ShowInTaskbar = false;
            Size = new Size(380, 130);
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
            TopMost = true;
        }

        public void SetTheme(bool isDarkMode)
        {
            BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            lblMessage.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;
            // The picture has no image until SetTheme is called, so callers set the theme before
            // showing the form.
            picLoading.Image = isDarkMode ? Resources.loading_dark : Resources.loading_light;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                // The work runs off the UI thread, so it must not touch controls; those changes
                // belong in the callback.
                await Task.Run(_work);
                // Skipped when the work throws.
                _callback?.Invoke();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
            finally
            {
                // Closing in finally ensures the dialog never stays open after a failure.
                Close();
            }
        }
    }
}
