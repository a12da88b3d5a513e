using System.Linq;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// The parts of the main window that reach the examinee editor (FormCheckup) inside the open screen.
    /// </summary>
    public partial class FormMain
    {
        partial void ZoomCheckup(bool isZoomIn)
        {
            var formCheckup = pnlMain.Controls.OfType<Form>().FirstOrDefault()?
                .Controls.Find(nameof(FormCheckup), true).OfType<FormCheckup>().FirstOrDefault();

            if (isZoomIn)
            {
                formCheckup?.UcExamineeZoomIn();
            }
            else
            {
                formCheckup?.UcExamineeZoomOut();
            }
        }

        partial void CheckUnSavedCheckup(ref bool isUnSaved)
        {
            isUnSaved = pnlMain.Controls.Find(nameof(FormCheckup), true).OfType<FormCheckup>().Any(x => x.CheckIsUnSaveCheckup());
        }
    }
}
