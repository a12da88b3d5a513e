/*
 * Lets script callers open, inspect and rewrite claim files for FormPrintAndClaim. Opening goes
 * through a file dialog and hands the chosen path to the form, and patient lookup uses the
 * IPatientService resolved at construction. Saving asks for confirmation, moves the current file
 * into an Origin subfolder beside it, then writes the form's claim JSON back under the original
 * path once that result task completes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.DI;
using NorlaDor.Alromex.Checkup2.Business.Service.Interface;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public  class ClaimEditBridge
    {
        private FormPrintAndClaim _formPrintAndClaim;
        private readonly IPatientService _patientService;
        public ClaimEditBridge(FormPrintAndClaim form)
        {
            _formPrintAndClaim = form;
            // Resolved once here and reused by every GetPatientInfo call.
            _patientService = DependencyResolver.Get<IPatientService>();
        }

        public void OpenClaimFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // Cancelling the dialog leaves the form untouched.
            if (openFileDialog.ShowDialog() != DialogResult.OK) return;
            _formPrintAndClaim.OpenClaimFile(openFileDialog.FileName);
        }

        public void OpenClaimFileFolder(string fullFilePathName)
        {
            // A blank path or a folder that no longer exists returns silently; otherwise the
            // containing folder is opened through the shell.
            if (string.IsNullOrWhiteSpace(fullFilePathName)) return;
            var fileDirectory = Path.GetDirectoryName(fullFilePathName);
            if (!Directory.Exists(fileDirectory)) return;
            System.Diagnostics.Process.Start(fileDirectory);
        }

        public string GetPatientInfo(string pregi)
        {
            try
            {
                var patient = _patientService.GetPatientByPregi(pregi);
                // A missing patient and a lookup error both yield the same placeholder text; a
                // found one yields name, gender and birthday, e.g. "name / gender / 1980-05-01".
                return patient == null ? "환자정보없음" : $"{patient.Name} / {patient.Gender} / {patient.Birthday:yyyy-MM-dd}";
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return "환자정보없음";
            }
        }

        public void SaveClaimFile(string fullFilePathName)
        {
            try
            {
                if (MsgBox.Confirm(Constants.Messages.ConfirmSaveModifiedClaimFile) != DialogResult.Yes)
                {
                    return;
                }

                var fileDirectory = Path.GetDirectoryName(fullFilePathName);
                var fileName = Path.GetFileName(fullFilePathName);

                // Catches paths without a folder or file part, such as a folder path ending in a
                // separator, before anything is moved.
                if (string.IsNullOrWhiteSpace(fileDirectory) || string.IsNullOrWhiteSpace(fileName))
                {
                    MessageBox.Show(Constants.Messages.Errors.UnknownFile);
                    return;
                }

                // 원본 파일 보관
                var originDirectory = Path.Combine(fileDirectory, "Origin");
                if (!Directory.Exists(originDirectory))
                {
                    Directory.CreateDirectory(originDirectory);
                }
                var originTargetFileName = Path.Combine(originDirectory, fileName);
                // An older copy in Origin is deleted first because File.Move fails when the target
                // exists, so only the latest pre-save copy is kept.
                if (File.Exists(originTargetFileName))
                {
                    File.Delete(originTargetFileName);
                }
                // After the move the original path holds no file until the continuation below
                // writes the new content there.
                File.Move(fullFilePathName, originTargetFileName);

                // 청구파일 수정하여 현재 위치에 저장
                _formPrintAndClaim.GetClaimResultJson().ContinueWith(task =>
                {
                    // Runs after the claim JSON task finishes; the file is overwritten (append
                    // false) using UTF-8 without a byte order mark.
                    var writer = new StreamWriter(fullFilePathName, false, new UTF8Encoding(false));
                    writer.Write(task.Result);
                    writer.Close();
                    System.Diagnostics.Process.Start(fileDirectory);
                    MessageBox.Show(Constants.Messages.SaveCompleted);
                });
            }
            catch (Exception e) { LogService.Instance.Error(e); }
        }
    }
}
