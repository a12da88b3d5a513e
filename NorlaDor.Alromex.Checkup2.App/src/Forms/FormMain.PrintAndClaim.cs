using System.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// The part of the main window that opens the print and claim screen (FormPrintAndClaim).
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Opens the print and claim screen, or brings the open one to the front.
        /// </summary>
        partial void OpenPrintAndClaim()
        {
            var formPrintAndClaim = OpenChildForm(pnlMain.Controls.OfType<FormPrintAndClaim>().FirstOrDefault() ?? new FormPrintAndClaim());
            formPrintAndClaim.SetTheme(Settings.Default.IsDarkTheme);
        }
    }
}
