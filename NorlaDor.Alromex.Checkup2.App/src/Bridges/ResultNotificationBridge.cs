/*
 * Serves a result-notification page hosted by one of three forms: it forwards print completion and
 * PDF creation to that form and supplies stamp images as base64. Each constructor sets only one
 * form field, so the null-conditional calls skip the forms that are absent.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ResultNotificationBridge
    {
        private FormNotificationPdf _formNotificationPdf;
        private FormSendEmail _formSendEmail;
        private FormPrintPreview _formPrintPreview;

        public ResultNotificationBridge(FormNotificationPdf formNotificationPdf)
        {
            _formNotificationPdf = formNotificationPdf;
        }

        public ResultNotificationBridge(FormSendEmail formSendEmail)
        {
            _formSendEmail = formSendEmail;
        }

        public ResultNotificationBridge(FormPrintPreview formPrintPreview)
        {
            _formPrintPreview = formPrintPreview;
        }

        public void AfterPrint()
        {
            _formPrintPreview?.IsWebViewPrintDialogShow(false);
        }

        /// <summary>
        /// Built with FormNotificationPdf or FormSendEmail, this asks that form to write the PDF;
        /// built with FormPrintPreview it does nothing.
        /// </summary>
        public void CreatePDF(string fullFilePathName)
        {
            _formNotificationPdf?.CreatePDF(fullFilePathName);
            _formSendEmail?.CreatePDF(fullFilePathName);
        }

        /// <summary>
        /// Returns an empty string when PrintStamp is off or there are no stamp bytes, otherwise a
        /// CSS url() value wrapping a JPEG data URI; an empty byte array also yields an empty
        /// string.
        /// </summary>
        public string GetHospitalSealBase64()
        {
            try
            {
                if (!Properties.Settings.Default.PrintStamp)
                {
                    return string.Empty;
                }

                if (Meta.Hospital.HosStampImg == null)
                {
                    return string.Empty;
                }

                string base64 = Convert.ToBase64String(Meta.Hospital.HosStampImg);
                return string.IsNullOrWhiteSpace(base64) ? string.Empty : $"url('data:image/jpg;base64, {base64}')";
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Unlike the hospital seal, this returns bare base64 with no data-URI wrapper. An unknown
        /// userId returns an empty string, and a duplicate id makes SingleOrDefault throw so the
        /// catch returns empty.
        /// </summary>
        public string GetUserSealBase64(string userId)
        {
            try
            {
                if (!Properties.Settings.Default.PrintStamp)
                {
                    return string.Empty;
                }

                var user = Library.Users.SingleOrDefault(x => x.UserId == userId);
                if (user?.StampImg == null)
                {
                    return string.Empty;
                }

                string base64 = Convert.ToBase64String(user.StampImg);
                return string.IsNullOrWhiteSpace(base64) ? string.Empty : (base64 ?? "");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        public void WriteLog(string log)
        {
            // Each message is logged at error level, whatever its content.
            LogService.Instance.Error(log);
        }

        public void ShowSelectionNotEnoughMessageBox()
        {
            MsgBox.Warning(Messages.SelectionNotEnoughMessage);
        }

        /// <summary>
        /// Only the FormPrintPreview constructor sets the field this uses.
        /// </summary>
        public void SetCheckupPrint(string checkupPrintIgnores)
        {
            _formPrintPreview.SetCheckupPrints(checkupPrintIgnores);
        }
    }
}
