// Stand-in for Microsoft.Web.WebView2.Core (the browser core of the Microsoft.Web.WebView2 package); see
// WebView2.cs. No page runs: host objects are kept by name and scripts are kept in order, so that whoever plays
// the page can call the bridges the page would call, post its messages and answer the scripts the program runs.
// Printing is answered as done and PDF output is a blank page of the print settings' size (nothing is rendered).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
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

        /// <summary>
        /// Raised when the page posts a message (chrome.webview.postMessage).
        /// </summary>
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;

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

        /// <summary>
        /// Not in the real API: plays the page's chrome.webview.postMessage(message), the message given as JSON text.
        /// </summary>
        public void PostWebMessageFromPage(string webMessageAsJson)
        {
            WebMessageReceived?.Invoke(this, new CoreWebView2WebMessageReceivedEventArgs(webMessageAsJson));
        }

        /// <summary>
        /// Printing is the renderer's: with no page drawn, the job is answered as printed.
        /// </summary>
        public Task<CoreWebView2PrintStatus> PrintAsync(CoreWebView2PrintSettings printSettings)
        {
            return Task.FromResult(CoreWebView2PrintStatus.Succeeded);
        }

        /// <summary>
        /// PDF output is the renderer's: with no page drawn, it writes a blank one-page PDF of the settings' page size.
        /// </summary>
        public Task<bool> PrintToPdfAsync(string ResultFilePath, CoreWebView2PrintSettings printSettings = null)
        {
            var settings = printSettings ?? Environment.CreatePrintSettings();
            var mediaBox = string.Format(CultureInfo.InvariantCulture, "0 0 {0:0.##} {1:0.##}", settings.PageWidth * 72, settings.PageHeight * 72);
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                $"<< /Type /Page /Parent 2 0 R /MediaBox [{mediaBox}] >>"
            };

            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append($"{i + 1} 0 obj\n{objects[i]}\nendobj\n");
            }

            var xref = pdf.Length;
            pdf.Append($"xref\n0 {objects.Length + 1}\n0000000000 65535 f \n");
            offsets.ForEach(x => pdf.Append($"{x:0000000000} 00000 n \n"));
            pdf.Append($"trailer\n<< /Size {objects.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");

            File.WriteAllText(ResultFilePath, pdf.ToString(), Encoding.ASCII);
            return Task.FromResult(true);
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
        public string PrinterName { get; set; }
    }

    public enum CoreWebView2PrintStatus
    {
        Succeeded,
        PrinterUnavailable,
        OtherError
    }

    /// <summary>
    /// A message the page posted.
    /// </summary>
    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        public CoreWebView2WebMessageReceivedEventArgs(string webMessageAsJson)
        {
            WebMessageAsJson = webMessageAsJson;
        }

        public string WebMessageAsJson { get; }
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
