/*
 * Backs the consent sample list in the consent user control. Script calls ask to delete a sample,
 * open it for editing, or reorder samples by ID, and each call uses the consent workflow resolved
 * in the constructor. Delete and reorder change stored data, and delete then reloads the list in
 * the control. Every method logs exceptions and does not rethrow them.
 */
namespace NorlaDor.Alromex.Checkup2.App.View.Bridges;

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Business.DI;
using Business.Model;
using Business.Workflow.Interface;
using Common;
using static Common.Constants;
using Forms;
using Newtonsoft.Json;
using UserControls.Settings;

[ClassInterface(ClassInterfaceType.AutoDual)]
[ComVisible(true)]
public class SettingConsentBridge
{
    private readonly ICheckupConsentWorkflow _checkupConsentWorkflow;
    private UcConsent _ucConsent;

    public SettingConsentBridge(UcConsent ucConsent)
    {
        _checkupConsentWorkflow = DependencyResolver.Get<ICheckupConsentWorkflow>();
        _ucConsent = ucConsent;
    }

    public void Delete(int id)
    {
        try
        {
            // Nothing is deleted unless the user answers Yes in the confirmation box.
            if (MessageBox.Show(Messages.ConfirmDeleteConsent, MessageCaptions.Caution, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            _checkupConsentWorkflow.DeleteCheckupConsentSample(id);
            // The reload runs only after the delete call returns, so a failed delete skips it.
            _ucConsent.LoadConsentSamples(true);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }

    public void Modify(int id)
    {
        try
        {
            var sample = _checkupConsentWorkflow.GetCheckupConsentSample(id);
            // The sample's UBRS file name is joined to the consent sample folder to build the path
            // of the file the edit form opens.
            var ubrsFullPath = Path.Combine(Uris.ConsentSamplePath, sample.UBRSPathName);

            //이미 폼이 열려 있다면 ucConsent컨트롤 정보는 바뀌지 않도록 처리
            foreach (var form in Application.OpenForms)
            {
                // Open forms are matched by Name against the FormAddConsent type name. The first
                // match is reloaded with this sample, given the theme and brought to the front,
                // and then the method returns without creating a second form.
                if (typeof(FormAddConsent).Name.Equals((form as Form).Name))
                {
                    var objForm = (FormAddConsent)form;
                    objForm.Reload(_ucConsent, ubrsFullPath, sample);
                    objForm.SetTheme(Properties.Settings.Default.IsDarkTheme);
                    objForm.BringToFront();
                    return;
                }
            }

            // If no matching form is open, a new form is created, given the saved dark-theme
            // setting, and shown without blocking.
            var dialog = new FormAddConsent(_ucConsent, ubrsFullPath, sample);
            dialog.SetTheme(Properties.Settings.Default.IsDarkTheme);
            dialog.Show();
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }

    public void ChangeOrderNumber(string jsonString)
    {
        try
        {
            // The new order arrives from script as JSON and is passed whole to the workflow.
            var orderNumbers = JsonConvert.DeserializeObject<List<ConsentOrderNumber>>(jsonString);
            _checkupConsentWorkflow.ChangeOrderNumber(orderNumbers);
        }
        catch (Exception e)
        {
            LogService.Instance.Error(e);
        }
    }
}
