/*
 * Exposes record-sheet list actions to COM callers, taking and returning JSON strings and simple
 * values and handing the work to the FormPrintAndClaim it holds. Search and date setting pass
 * straight through to that form. The print, preview and PDF paths turn a JSON array of checkup ids
 * into checkups through the same form, ask for confirmation where needed and open a non-modal
 * form. SortTable reorders a JSON row list by column number and returns it serialized again.
 * Exceptions in the JSON-handling methods are logged and swallowed, so callers see only a plain
 * return or an empty string.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    /// <summary>
    /// AutoDual generates a class interface over the public members for both late- and early-bound
    /// COM clients, so renaming, adding or reordering public members changes what those clients
    /// see.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class RecordSheetListBridge
    {
        /// <summary>
        /// Supplies data loading, date state and checkup lookup for every method here; it is
        /// assigned only in the constructor.
        /// </summary>
        private FormPrintAndClaim _formPrintAndClaim;

        public RecordSheetListBridge(FormPrintAndClaim formPrintAndClaim)
        {
            _formPrintAndClaim = formPrintAndClaim;
        }

        public void Search(DateTime fromDate, DateTime toDate)
        {
            _formPrintAndClaim.LoadRecordSheet(fromDate, toDate);
        }

        public void SetFromToDate(DateTime fromDate, DateTime toDate)
        {
            _formPrintAndClaim.SetFromToDate(fromDate, toDate);
        }

        /// <summary>
        /// isPrint chooses between FormRecordSheetPdf in print mode (true third argument), opened
        /// only after a Yes confirmation, and FormRecordSheetPreview, opened with no prompt. An
        /// empty id array such as "[]" shows a warning alert and opens nothing.
        /// </summary>
        public void PrintPreviewRecordSheet(string checkupIdsJson, bool isPrint)
        {
            try
            {
                var checkupIds= JsonConvert.DeserializeObject<int[]>(checkupIdsJson);
                if (checkupIds.Length == 0)
                {
                    FormAlert.Instance.ShowAlert(Messages.NoSelectedCheckup, AlertType.Warring);
                    return;
                }

                // ToList materializes the lookup once, so the count in the prompt and the list
                // given to the form are the same objects; that count comes from the checkups
                // returned, not from the number of ids sent.
                var checkups = _formPrintAndClaim.GetRecordSheetCheckups(checkupIds).ToList();
                if (isPrint)
                {
                    if (MsgBox.Confirm($"{checkups.Count}명의 결과기록지를 출력하시겠습니까?") != DialogResult.Yes)
                        return;

                    var formRecordSheetPdf = new FormRecordSheetPdf(checkups, _formPrintAndClaim, true);
                    formRecordSheetPdf.SetTheme(Settings.Default.IsDarkTheme);
                    // Show is non-modal, so this method returns while the new form is still open.
                    formRecordSheetPdf.Show();
                }
                else
                {
                    var form = new FormRecordSheetPreview(checkups, _formPrintAndClaim);
                    form.SetTheme(Settings.Default.IsDarkTheme);
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// Uses the same id handling as PrintPreviewRecordSheet, but confirms every non-empty
        /// selection and opens FormRecordSheetPdf with false as the third argument, the path whose
        /// prompt asks about saving a PDF.
        /// </summary>
        public void CreateRecordSheetPdf(string checkupIdsJson)
        {
            try
            {
                var checkupIds = JsonConvert.DeserializeObject<int[]>(checkupIdsJson);
                if (checkupIds.Length == 0)
                {
                    FormAlert.Instance.ShowAlert(Messages.NoSelectedCheckup, AlertType.Warring);
                    return;
                }

                var checkups = _formPrintAndClaim.GetRecordSheetCheckups(checkupIds).ToList();

                if (MsgBox.Confirm($"{checkups.ToList().Count}명의 결과기록지 PDF를 저장하시겠습니까?") != DialogResult.Yes)
                    return;

                var formRecordSheetPdf = new FormRecordSheetPdf(checkups, _formPrintAndClaim, false);
                formRecordSheetPdf.SetTheme(Settings.Default.IsDarkTheme);
                formRecordSheetPdf.Show();
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        public void PrintStampOnChange(bool isChecked)
        {
            // Save writes the flag to the user settings store right away, so the choice persists
            // across restarts.
            Settings.Default.RecordSheetPrintStamp = isChecked;
            Settings.Default.Save();
        }

        /// <summary>
        /// Only the exact, case-sensitive string "asc" sorts ascending; "ASC", "desc" or null all
        /// sort descending. Column 1 is keyed by
        /// ViewUtil.GetPatientNumberOrderNumber(PatientNumber) instead of the raw value; columns 2
        /// to 14 each sort by one ResultRecordSheet property. OrderBy is stable, so rows with equal
        /// keys keep their incoming order.
        /// </summary>
        public string SortTable(int columnIndex, string dir, string recordSheetListJson)
        {
            try
            {
                var isAsc = "asc".Equals(dir);
                var list = JsonConvert.DeserializeObject<List<ResultRecordSheet>>(recordSheetListJson);
                // A columnIndex outside 1 to 14, such as 0, matches no case, and the list is
                // returned in its incoming order.
                switch (columnIndex)
                {
                    case 1:
                        list = isAsc ? list.OrderBy(x => ViewUtil.GetPatientNumberOrderNumber(x.PatientNumber)).ToList() : list.OrderByDescending(x => ViewUtil.GetPatientNumberOrderNumber(x.PatientNumber)).ToList();
                        break;
                    case 2:
                        list = isAsc ? list.OrderBy(x => x.CheckupDate).ToList() : list.OrderByDescending(x => x.CheckupDate).ToList();
                        break;
                    case 3:
                        list = isAsc ? list.OrderBy(x => x.Name).ToList() : list.OrderByDescending(x => x.Name).ToList();
                        break;
                    case 4:
                        list = isAsc ? list.OrderBy(x => x.RegistrationNumber).ToList() : list.OrderByDescending(x => x.RegistrationNumber).ToList();
                        break;
                    case 5:
                        list = isAsc ? list.OrderBy(x => x.GeneralFirst).ToList() : list.OrderByDescending(x => x.GeneralFirst).ToList();
                        break;
                    case 6:
                        list = isAsc ? list.OrderBy(x => x.GeneralSecond).ToList() : list.OrderByDescending(x => x.GeneralSecond).ToList();
                        break;
                    case 7:
                        list = isAsc ? list.OrderBy(x => x.StomachCancer).ToList() : list.OrderByDescending(x => x.StomachCancer).ToList();
                        break;
                    case 8:
                        list = isAsc ? list.OrderBy(x => x.OccultBlood).ToList() : list.OrderByDescending(x => x.OccultBlood).ToList();
                        break;
                    case 9:
                        list = isAsc ? list.OrderBy(x => x.Colonoscopy).ToList() : list.OrderByDescending(x => x.Colonoscopy).ToList();
                        break;
                    case 10:
                        list = isAsc ? list.OrderBy(x => x.LiverCancerFirst).ToList() : list.OrderByDescending(x => x.LiverCancerFirst).ToList();
                        break;
                    case 11:
                        list = isAsc ? list.OrderBy(x => x.LiverCancerSecond).ToList() : list.OrderByDescending(x => x.LiverCancerSecond).ToList();
                        break;
                    case 12:
                        list = isAsc ? list.OrderBy(x => x.BreastCancer).ToList() : list.OrderByDescending(x => x.BreastCancer).ToList();
                        break;
                    case 13:
                        list = isAsc ? list.OrderBy(x => x.CervicalCancer).ToList() : list.OrderByDescending(x => x.CervicalCancer).ToList();
                        break;
                    case 14:
                        list = isAsc ? list.OrderBy(x => x.RecordSheetPrintedAt).ToList() : list.OrderByDescending(x => x.RecordSheetPrintedAt).ToList();
                        break;
                }

                return JsonConvert.SerializeObject(list);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                // An empty string marks failure, distinct from any serialized list.
                return string.Empty;
            }
        }
    }
}
