using System.Linq;
using System.Windows.Forms;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// The parts of the main window that reach the examinee editor (FormCheckup) inside the open screen.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Opens the examinee screen, or brings the open one to the front. A new screen opens the checkup of the
        /// three-argument start.
        /// </summary>
        partial void OpenExaminee()
        {
            var formExaminee = pnlMain.Controls.OfType<FormExaminee>().FirstOrDefault();
            if (formExaminee != null)
            {
                OpenChildForm(formExaminee);
                return;
            }

            formExaminee = OpenChildForm(new FormExaminee { Tag = "수검자" });
            if (int.TryParse(GetStartCheckupId(), out var checkupId))
            {
                formExaminee.SetSelectedCheckup(checkupId);
            }
        }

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
