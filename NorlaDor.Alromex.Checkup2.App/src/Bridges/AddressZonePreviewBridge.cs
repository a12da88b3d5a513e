/*
 * Exposes one action through a COM-visible dual class interface: script callers can close the form
 * handed in at construction, which stays fixed for the object's life.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class AddressZonePreviewBridge
    {
        private Form _form;
        public AddressZonePreviewBridge(Form form)
        {
            _form = form;
        }

        /// <summary>
        /// 폼 닫기
        /// </summary>
        public void CloseForm()
        {
            _form.Close();
        }
    }
}
