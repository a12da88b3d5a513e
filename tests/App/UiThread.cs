/*
 * Keeps one background STA thread running a WinForms message loop and sends each test body to it
 * with a blocking Invoke. Forms and WebView2 controls are therefore created and used on the thread
 * that pumps their messages. A failure inside the body is caught there and rethrown on the test's
 * thread with its original stack trace. WaitFor is meant for use inside such a body, where it
 * pumps the loop by hand while polling.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.Tests.App
{
    /// <summary>
    /// Runs test bodies on one STA thread with a WinForms message loop, as the program runs its forms.
    /// </summary>
    internal static class UiThread
    {
        /// <summary>
        /// Built on first use of the class, before any Run.
        /// </summary>
        private static readonly Control Invoker = Start();

        public static void Run(Action body)
        {
            Exception error = null;
            Invoker.Invoke((Action)(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    // Kept instead of thrown, so Invoke returns normally and the error is raised
                    // on the caller's thread.
                    error = ex;
                }
            }));

            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>
        /// Pumps messages until the condition holds, for ten seconds at most.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                // Inside a Run body the loop is busy with that body, so messages are pumped by
                // hand.
                Application.DoEvents();
                Thread.Sleep(10);
            }

            return condition();
        }

        private static Control Start()
        {
            Control invoker = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };

            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Blocks until the thread has built the control, so Invoke has a handle to post to.
            ready.Wait();
            return invoker;
        }
    }
}
