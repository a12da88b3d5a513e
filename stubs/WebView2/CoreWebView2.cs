// Stand-in for Microsoft.Web.WebView2.Core (the browser core of the Microsoft.Web.WebView2 package); see
// WebView2.cs. No page runs: host objects are kept by name and scripts are kept in order, so that whoever plays
// the page can call the bridges the page would call and answer the scripts the program runs.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    /// <summary>
    /// Browser core of one WebView2 control.
    /// </summary>
    public class CoreWebView2
    {
        #region Private Field

        private readonly Dictionary<string, object> _hostObjects = new Dictionary<string, object>();
        private readonly List<string> _executedScripts = new List<string>();

        #endregion

        internal CoreWebView2(CoreWebView2Environment environment)
        {
            Environment = environment;
        }

        #region Properties

        public CoreWebView2Environment Environment { get; }

        /// <summary>
        /// Not in the real API: the objects the page reaches as chrome.webview.hostObjects.{name}.
        /// </summary>
        public IReadOnlyDictionary<string, object> HostObjects => _hostObjects;

        /// <summary>
        /// Not in the real API: every script the program has run on the page, oldest first.
        /// </summary>
        public IReadOnlyList<string> ExecutedScripts => _executedScripts;

        /// <summary>
        /// Not in the real API: the page's answer to a script, as JSON text; a null answer is read as "null".
        /// </summary>
        public Func<string, string> ScriptAnswer { get; set; }

        #endregion

        #region Public Method

        public void AddHostObjectToScript(string name, object rawObject)
        {
            _hostObjects[name] = rawObject;
        }

        /// <summary>
        /// Keeps the script and returns the page's answer as JSON text.
        /// </summary>
        public Task<string> ExecuteScriptAsync(string javaScript)
        {
            _executedScripts.Add(javaScript);

            return Task.FromResult(ScriptAnswer?.Invoke(javaScript) ?? "null");
        }

        #endregion
    }

    /// <summary>
    /// Browser environment; it only makes print settings.
    /// </summary>
    public class CoreWebView2Environment
    {
        public CoreWebView2PrintSettings CreatePrintSettings()
        {
            return new CoreWebView2PrintSettings();
        }
    }

    /// <summary>
    /// Print settings, kept as set.
    /// </summary>
    public class CoreWebView2PrintSettings
    {
        public CoreWebView2PrintMediaSize MediaSize { get; set; }
        public double PageHeight { get; set; } = 11;
        public double PageWidth { get; set; } = 8.5;
        public double MarginLeft { get; set; } = 0.4;
        public double MarginRight { get; set; } = 0.4;
        public double MarginTop { get; set; } = 0.4;
        public double MarginBottom { get; set; } = 0.4;
        public double ScaleFactor { get; set; } = 1;
        public CoreWebView2PrintOrientation Orientation { get; set; }
        public string HeaderTitle { get; set; }
        public string FooterUri { get; set; }
        public bool ShouldPrintBackgrounds { get; set; }
    }

    public enum CoreWebView2PrintMediaSize
    {
        Default,
        Custom
    }

    public enum CoreWebView2PrintOrientation
    {
        Portrait,
        Landscape
    }

    /// <summary>
    /// Raised when a navigation has finished.
    /// </summary>
    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
    }
}
