using System;
using System.Linq;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// Answers the message boxes that the program shows while a piece of it runs, as the user would: by
    /// clicking the button with the given text ("Yes", "No", "OK") on each box that comes up.
    /// </summary>
    internal static class MessageBoxes
    {
        public static T Answer<T>(string button, Func<T> body)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                {
                    box.Controls.OfType<Button>().FirstOrDefault(x => x.Text == button)?.PerformClick();
                }
            };
            timer.Start();
            try
            {
                return body();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static void Answer(string button, Action body)
        {
            Answer(button, () =>
            {
                body();
                return 0;
            });
        }
    }
}
