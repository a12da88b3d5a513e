// Stand-in for Microsoft.Web.WebView2.WinForms (the WebView2 control of the Microsoft.Web.WebView2 package).
// The real control renders pages with the Edge runtime, which cannot run here. This one is a blank panel that
// keeps what the program asks of it: setting Source (or EnsureCoreWebView2Async without a Source) makes the
// CoreWebView2 and raises NavigationCompleted later on the UI thread, as the real control does. The page's part
// is played by a test or script through CoreWebView2.HostObjects, ExecutedScripts and ScriptAnswer.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    /// <summary>
    /// Blank stand-in for the WebView2 control.
    /// </summary>
    public class WebView2 : Control, ISupportInitialize
    {
        #region Private Field

        private Uri _source;
        private double _zoomFactor = 1D;

        #endregion

        #region Events

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public event EventHandler<EventArgs> ZoomFactorChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Null until the first navigation or EnsureCoreWebView2Async has made it.
        /// </summary>
        public CoreWebView2 CoreWebView2 { get; private set; }

        /// <summary>
        /// Setting it starts a navigation that completes on the UI thread.
        /// </summary>
        public Uri Source
        {
            get => _source;
            set
            {
                _source = value;
                Navigate();
            }
        }

        public double ZoomFactor
        {
            get => _zoomFactor;
            set
            {
                if (_zoomFactor == value)
                {
                    return;
                }

                _zoomFactor = value;
                ZoomFactorChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Color DefaultBackgroundColor
        {
            get => BackColor;
            set => BackColor = value;
        }

        public CoreWebView2CreationProperties CreationProperties { get; set; }

        public bool AllowExternalDrop { get; set; }

        #endregion

        #region Public Method

        /// <summary>
        /// Makes the CoreWebView2 when there is none; without a Source that also navigates to a blank page.
        /// </summary>
        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 == null)
            {
                CoreWebView2 = new CoreWebView2(environment ?? new CoreWebView2Environment());

                if (_source == null)
                {
                    Navigate();
                }
            }

            return Task.FromResult(0);
        }

        /// <summary>
        /// Runs the script on the page's core, as the real control does; null before the core is made.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string script)
        {
            return CoreWebView2?.ExecuteScriptAsync(script);
        }

        /// <summary>
        /// Navigates to the current Source again.
        /// </summary>
        public void Reload()
        {
            Navigate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Completes the navigation through the UI thread's message loop, as the real control does.
        /// </summary>
        private void Navigate()
        {
            var context = SynchronizationContext.Current as WindowsFormsSynchronizationContext ?? new WindowsFormsSynchronizationContext();

            context.Post(_ =>
            {
                if (IsDisposed)
                {
                    return;
                }

                if (CoreWebView2 == null)
                {
                    CoreWebView2 = new CoreWebView2(new CoreWebView2Environment());
                }

                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs());
            }, null);
        }

        #endregion
    }

    /// <summary>
    /// Options for making the browser; none are used by the stand-in.
    /// </summary>
    public class CoreWebView2CreationProperties
    {
    }
}
