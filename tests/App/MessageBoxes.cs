using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// Answers the message boxes that the program shows while a piece of it runs, as the user would: by
    /// clicking the button with the given text ("Yes", "No", "OK") on each box that comes up. What the boxes
    /// said is kept in Texts.
    /// </summary>
    internal static class MessageBoxes
    {
        public static readonly List<string> Texts = new List<string>();

        public static T Answer<T>(string button, Func<T> body)
        {
            Texts.Clear();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm").ToArray())
                {
                    // Mono's message box keeps its text in this field.
                    Texts.Add(box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string);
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
