// Stand-in for DevExpress.Pdf (PdfDocumentProcessor, PdfPrinterSettings), a commercial printing library that
// can't be had. It loads a PDF file and hands it to the print system: the CUPS `lp` command, which prints PDF
// files as they are, to the printer and with the copies that the printer settings name.
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace DevExpress.Pdf
{
    /// <summary>
    /// Holds one loaded PDF document and prints it; disposing it drops the document.
    /// </summary>
    public class PdfDocumentProcessor : IDisposable
    {
        private string _filePath;

        /// <summary>
        /// Loads the document; a missing file throws FileNotFoundException.
        /// </summary>
        public void LoadDocument(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("PDF file not found.", path);
            }

            _filePath = Path.GetFullPath(path);
        }

        /// <summary>
        /// Prints every page of the loaded document and waits until the job is queued.
        /// </summary>
        public void Print(PdfPrinterSettings printerSettings)
        {
            var settings = printerSettings.Settings;
            var arguments = $"-n {settings.Copies} \"{_filePath}\"";

            if (!string.IsNullOrEmpty(settings.PrinterName))
            {
                arguments = $"-d \"{settings.PrinterName}\" " + arguments;
            }

            using (var process = Process.Start(new ProcessStartInfo("lp", arguments) { UseShellExecute = false }))
            {
                process.WaitForExit();

                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException($"lp exited with {process.ExitCode}.");
                }
            }
        }

        public void Dispose()
        {
            _filePath = null;
        }
    }

    /// <summary>
    /// The system printer settings that a print uses.
    /// </summary>
    public class PdfPrinterSettings
    {
        public PdfPrinterSettings(PrinterSettings settings)
        {
            Settings = settings;
        }

        public PrinterSettings Settings { get; }
    }
}
