/*
 * Loads a PDF file with the DevExpress processor and sends it to the printer described by the
 * given System.Drawing printer settings.
 */
using DevExpress.Pdf;
using System.Drawing.Printing;

namespace Alromex.Print.Pdf
{
    public class Print
    {

        public void PrintPdf(string filePath, PrinterSettings printerSettings)
        {
            // The using block disposes the processor and its loaded document when printing
            // finishes or throws.
            using (var pdfDocumentProcessor = new PdfDocumentProcessor())
            {
                pdfDocumentProcessor.LoadDocument(filePath);
                var pdfPrinterSettings = new PdfPrinterSettings(printerSettings);
                pdfDocumentProcessor.Print(pdfPrinterSettings);
            }
        }

    }
}
