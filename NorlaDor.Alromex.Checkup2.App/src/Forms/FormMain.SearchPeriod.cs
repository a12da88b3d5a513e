using System;
using System.Linq;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// The parts of the main window that reach the examinee list (FormExaminee) and the print and claim screen
    /// (FormPrintAndClaim) when the search periods change.
    /// </summary>
    public partial class FormMain
    {
        partial void SetExamineeFromToDate(DateTime from, DateTime to)
        {
            pnlMain.Controls.OfType<FormExaminee>().FirstOrDefault()?.SetFromToDate(from, to);
        }

        partial void SetPrintAndClaimFromToDate(DateTime from, DateTime to)
        {
            pnlMain.Controls.OfType<FormPrintAndClaim>().FirstOrDefault()?.SetFromToDate(from, to);
        }
    }
}
