/*
 * Passes date-range and settings requests from a COM caller to the print-and-claim form and the
 * main form, and re-sorts a claim table that arrives as JSON. It keeps no data of its own; the
 * form given at construction does the loading.
 */
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Bridges
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class ClaimBridge
    {
        private FormPrintAndClaim _formPrintAndClaim;

        public ClaimBridge(FormPrintAndClaim formPrintAndClaim)
        {
            _formPrintAndClaim = formPrintAndClaim;
        }

        /// <summary>
        /// Search reloads claims for the range through the form, while SetFromToDate only sets the
        /// range.
        /// </summary>
        public void Search(DateTime fromDate, DateTime toDate)
        {
            _formPrintAndClaim.LoadClaims(fromDate, toDate);
        }

        public void SetFromToDate(DateTime fromDate, DateTime toDate)
        {
            _formPrintAndClaim.SetFromToDate(fromDate, toDate);
        }

        /// <summary>
        /// Column 1 sorts by ClaimDate, 2 by FileDataTypeName, 3 by FileDataDetailTypeName, 4 by
        /// FilePath, 5 by FileName, 6 by CheckupBillCount and 7 by IsClaimCompleted; any other
        /// index returns the rows in the order given. Only the exact string asc sorts ascending,
        /// and any other dir, including ASC or null, sorts descending. Bad JSON returns an empty
        /// string.
        /// </summary>
        public string SortTable(int columnIndex, string dir, string checkupJson)
        {
            try
            {
                var isAsc = "asc".Equals(dir);
                var data = JsonConvert.DeserializeObject<System.Collections.Generic.List<ClaimTable>>(checkupJson);
                switch (columnIndex)
                {
                    case 1:
                        data = isAsc ? data.OrderBy(x => x.ClaimDate).ToList() : data.OrderByDescending(x => x.ClaimDate).ToList();
                        break;
                    case 2:
                        data = isAsc ? data.OrderBy(x => x.FileDataTypeName).ToList() : data.OrderByDescending(x => x.FileDataTypeName).ToList();
                        break;
                    case 3:
                        data = isAsc ? data.OrderBy(x => x.FileDataDetailTypeName).ToList() : data.OrderByDescending(x => x.FileDataDetailTypeName).ToList();
                        break;
                    case 4:
                        data = isAsc ? data.OrderBy(x => x.FilePath).ToList() : data.OrderByDescending(x => x.FilePath).ToList();
                        break;
                    case 5:
                        data = isAsc ? data.OrderBy(x => x.FileName).ToList() : data.OrderByDescending(x => x.FileName).ToList();
                        break;
                    case 6:
                        data = isAsc ? data.OrderBy(x => x.CheckupBillCount).ToList() : data.OrderByDescending(x => x.CheckupBillCount).ToList();
                        break;
                    case 7:
                        data = isAsc ? data.OrderBy(x => x.IsClaimCompleted).ToList() : data.OrderByDescending(x => x.IsClaimCompleted).ToList();
                        break;
                }

                return JsonConvert.SerializeObject(data);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// The main form is cast with as, so if it is not a FormMain the call throws on null and
        /// the error is only logged.
        /// </summary>
        public void OpenSisSetting()
        {
            try
            {
                (ViewUtil.GetFormMain() as FormMain).OpenSetting(FormSettingTypes.ClaimSetting);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
