using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    /// <summary>
    /// Script-callable bridge for the consent sample page (FormAddConsent): its title, the checkups
    /// it is used for and the fields placed on the image.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class AddConsentBridge
    {
        private readonly FormAddConsent _formAddConsent;

        public AddConsentBridge(FormAddConsent formAddConsent)
        {
            _formAddConsent = formAddConsent;
        }

        /// <summary>
        /// Takes {Title, ActivatedCheckup, Annotations}; false when the form refused or failed to save.
        /// </summary>
        public bool Save(string consentSampleJson)
        {
            try
            {
                var page = JsonConvert.DeserializeObject<CheckupConsentSample>(consentSampleJson);
                return _formAddConsent.SaveConsentSample(page.Title, page.ActivatedCheckup ?? new ActivatedCheckup(), page.Annotations ?? new List<Annotation>());
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return false;
            }
        }

        public void CloseForm()
        {
            _formAddConsent.Close();
        }
    }
}
