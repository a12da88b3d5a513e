/*
 * Gathers static helpers for the WinForms views: checking that a window fits on one screen,
 * picking 12x12 status icons, formatting zoom, finding open forms by name, ordering and sorting
 * checkup rows, killing chromedriver, hiding and restoring a Chrome window, and building WebView2
 * print settings. Most helpers are stateless. The one exception is the stored Chrome window
 * handle, which SetSisChromeShowWindow sets on a hide call and clears on the following show call.
 * SortCheckupList relies on the two order-number helpers for its status and patient-number keys,
 * and it can persist the chosen sort to the user settings.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View
{
    public static class ViewUtil
    {
        #region Private Field

        /// <summary>
        /// Set by a hide call to SetSisChromeShowWindow and reset to IntPtr.Zero after a show call
        /// restores it. IntPtr.Zero means there is no hidden window to restore.
        /// </summary>
        private static IntPtr _sisMainWindowHandle;

        #endregion

        #region Public Method

        /// <summary>
        /// Insets each edge by 10 pixels. It returns true only when all four inset corners lie in
        /// the working area of the same screen, so a window that straddles two monitors fails.
        /// Example: location (100,100) with size 300x200 tests (110,110), (390,110), (110,290) and
        /// (390,290).
        /// </summary>
        public static bool IsLocatedInWorkingArea(Point location, int width, int height)
        {
            // check form location
            int locationLeft = location.X + 10;
            int locationTop = location.Y + 10;
            int locationRight = location.X + width - 10;
            int locationBottom = location.Y + height - 10;

            List<Point> locations = new List<Point>()
            {
                new Point(locationLeft, locationTop), // left top
                new Point(locationRight, locationTop), // right top
                new Point(locationLeft, locationBottom), // left bottom
                new Point(locationRight, locationBottom) // right bottom
            };

            bool isLocatedInWorkingArea = true;

            // The flag is reset for each screen. If no screen holds all four corners, the value
            // left over from the last screen is false.
            foreach (Screen screen in Screen.AllScreens)
            {
                isLocatedInWorkingArea = true;

                foreach (Point loc in locations)
                {
                    if (!screen.WorkingArea.Contains(loc))
                    {
                        isLocatedInWorkingArea = false;
                    }
                }

                if (isLocatedInWorkingArea)
                {
                    break;
                }
            }

            return isLocatedInWorkingArea;
        }

        /// <summary>
        /// Chooses one resource image per status from isDarkMode and isActive. InputCompleted and
        /// OutputCompleted each get their own images, and any other status falls to the "none"
        /// images.
        /// </summary>
        public static Image GetBtnStatusImage(CheckupResultStatusTypes checkupResultStatus, bool isDarkMode, bool isActive = false)
        {
            Bitmap img;

            if (isDarkMode)
            {
                switch (checkupResultStatus)
                {
                    case CheckupResultStatusTypes.InputCompleted:
                        img = isActive ? Resources.ic_status_input_dark : Resources.ic_status_input_active;
                        break;

                    case CheckupResultStatusTypes.OutputCompleted:
                        img = isActive ? Resources.ic_status_completed_dark : Resources.ic_status_complete_active;
                        break;

                    default:
                        img = isActive ? Resources.ic_status_none_dark : Resources.ic_status_none_active;
                        break;
                }
            }
            else
            {
                switch (checkupResultStatus)
                {
                    case CheckupResultStatusTypes.InputCompleted:
                        img = isActive ? Resources.ic_status_input_active : Resources.ic_status_input;
                        break;

                    case CheckupResultStatusTypes.OutputCompleted:
                        img = isActive ? Resources.ic_status_complete_active : Resources.ic_status_completed;
                        break;

                    default:
                        img = isActive ? Resources.ic_status_none_active : Resources.ic_status_none;
                        break;
                }
            }

            // Returns a new Bitmap scaled to 12x12, so callers get a copy rather than the shared
            // resource image.
            return new Bitmap(img, new Size(12, 12));
        }

        public static string GetZoomFactorPercentage(double zoomFactor)
        {
            // Truncates rather than rounds. A zoom factor of 0.756 gives 75.6, which becomes
            // "75%".
            return string.Format("{0}%", Math.Truncate(zoomFactor * 100));
        }

        /// <summary>
        /// Matches on the form's Name property, not its type. If several open forms match, the last
        /// one in Application.OpenForms wins, and null is returned when none match.
        /// </summary>
        public static Form GetFormMain()
        {
            FormMain formMain = null;

            foreach (Form form in Application.OpenForms)
            {
                if (typeof(FormMain).Name.Equals(form.Name))
                {
                    formMain = (FormMain)form;
                }
            }

            return formMain;
        }

        /// <summary>
        /// Unlike GetFormMain, this returns the first form whose Name equals the type name, and
        /// null if there is none.
        /// </summary>
        public static FormPreInspectionEdit GetFormPreInspectionEdit()
        {
            foreach (Form form in Application.OpenForms)
            {
                if (typeof(FormPreInspectionEdit).Name.Equals(form.Name))
                {
                    return (FormPreInspectionEdit)form;
                }
            }

            return null;
        }

        /// <summary>
        /// Maps the seven status labels to 1 through 7 in the order listed, giving the sort key for
        /// the "statusType" column. Any other text, including null, maps to 0, so unknown statuses
        /// sort before every known one in ascending order.
        /// </summary>
        public static int GetStatusTypeOrderNumber(string statusType)
        {
            switch (statusType)
            {
                case "접수":
                    return 1;

                case "접수(수정)":
                    return 2;

                case "입력중":
                    return 3;

                case "입력완료":
                    return 4;

                case "출력완료":
                    return 5;

                case "전송완료":
                    return 6;

                case "생성완료":
                    return 7;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Keeps only the digits and parses them, so "A-0123" gives 123. If no digits remain, or
        /// the digits overflow an int, TryParse fails and leaves 0.
        /// </summary>
        public static int GetPatientNumberOrderNumber(string patientNumber)
        {
            int.TryParse(Regex.Replace(patientNumber, "[^0-9]", ""), out int orderNumber);
            return orderNumber;
        }

        /// <summary>
        /// Kills every process named chromedriver on the machine, not only ones started by this
        /// application.
        /// </summary>
        public static void KillChromeDrivers()
        {
            Process[] chromeDriverProcesses = Process.GetProcessesByName("chromedriver");

            foreach (Process process in chromeDriverProcesses)
            {
                process.Kill();
            }
        }

        /// <summary>
        /// Handles only Win32.SW_HIDE and Win32.SW_SHOW; any other value does nothing. A show only
        /// works after a hide has stored a handle.
        /// </summary>
        public static void SetSisChromeShowWindow(int nCmdShow)
        {
            switch (nCmdShow)
            {
                case Win32.SW_HIDE:
                    // When the user setting asks for the upload window to stay visible, hiding is
                    // skipped and no handle is stored.
                    if (Settings.Default.IsShowSisUploading)
                    {
                        return;
                    }

                    Process[] chromeProcesses = Process.GetProcessesByName("chrome");

                    foreach (Process process in chromeProcesses)
                    {
                        // Only the first chrome process whose main window title contains one of
                        // the three fragments is hidden. Its handle is kept so the later show call
                        // can restore it.
                        if (process.MainWindowTitle.Contains("data:, - Chrome") ||
                            process.MainWindowTitle.Contains("업무포털시스템") ||
                            process.MainWindowTitle.Contains("건강검진시스템"))
                        {
                            _sisMainWindowHandle = process.MainWindowHandle;
                            Win32.ShowWindow(process.MainWindowHandle, Win32.SW_HIDE);
                            break;
                        }
                    }

                    break;

                case Win32.SW_SHOW:
                    if (_sisMainWindowHandle == IntPtr.Zero)
                    {
                        return;
                    }

                    Win32.ShowWindow(_sisMainWindowHandle, Win32.SW_SHOW);
                    Win32.SetForegroundWindow(_sisMainWindowHandle);
                    // Clearing the handle makes a second show call a no-op until another hide
                    // stores a new one.
                    _sisMainWindowHandle = IntPtr.Zero;
                    break;
            }

            return;
        }

        /// <summary>
        /// Returns a newly sorted list built with LINQ, so the input list itself is not reordered.
        /// Most columns break ties by CheckupDate in the same direction as the main key. The
        /// checkup-date sort breaks ties by VisitNumber, while patientNumber and inspectionCount
        /// have no tie-breaker and keep input order for equal keys, because OrderBy is stable.
        /// </summary>
        public static List<CheckupList> SortCheckupList(List<CheckupList> checkupList,
            string className = "checkupDate", bool isAsc = false, bool isSave = false)
        {
            switch (className)
            {
                case "patientNumber":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => GetPatientNumberOrderNumber(x.PatientNumber)).ToList()
                        : checkupList.OrderByDescending(x => GetPatientNumberOrderNumber(x.PatientNumber)).ToList();
                    break;

                case "patientInfo":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => x.PatientName).ThenBy(x => x.CheckupDate).ToList()
                        : checkupList.OrderByDescending(x => x.PatientName).ThenByDescending(x => x.CheckupDate)
                            .ToList();
                    break;

                case "statusType":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => GetStatusTypeOrderNumber(x.StatusType)).ThenBy(x => x.CheckupDate)
                            .ToList()
                        : checkupList.OrderByDescending(x => GetStatusTypeOrderNumber(x.StatusType))
                            .ThenByDescending(x => x.CheckupDate).ToList();
                    break;

                case "checkupType":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => x.CheckupType).ThenBy(x => x.CheckupDate).ToList()
                        : checkupList.OrderByDescending(x => x.CheckupType).ThenByDescending(x => x.CheckupDate)
                            .ToList();
                    break;

                case "checkupWorkplaceAreaTypeName":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => x.CheckupWorkplaceAreaTypeName).ThenBy(x => x.CheckupDate).ToList()
                        : checkupList.OrderByDescending(x => x.CheckupWorkplaceAreaTypeName)
                            .ThenByDescending(x => x.CheckupDate).ToList();
                    break;

                case "medicalDoctor":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => x.MedicalDoctor).ThenBy(x => x.CheckupDate).ToList()
                        : checkupList.OrderByDescending(x => x.MedicalDoctor).ThenByDescending(x => x.CheckupDate)
                            .ToList();
                    break;

                case "inspectionCount":
                    checkupList = isAsc
                        ? checkupList.OrderBy(x => x.InspectionCount).ToList()
                        : checkupList.OrderByDescending(x => x.InspectionCount).ToList();
                    break;

                default:
                    // An unknown or null className is normalized to "checkupDate", so the value
                    // saved below is always a key this switch recognizes.
                    if (!"checkupDate".Equals(className))
                    {
                        className = "checkupDate";
                    }

                    checkupList = isAsc
                        ? checkupList.OrderBy(x => x.CheckupDate).ThenBy(x => x.VisitNumber).ToList()
                        : checkupList.OrderByDescending(x => x.CheckupDate).ThenByDescending(x => x.VisitNumber)
                            .ToList();
                    break;
            }

            // When isSave is true, the effective column and direction are written to the user
            // settings and saved at once.
            if (isSave)
            {
                Settings.Default.CheckupListSortClassName = className;
                Settings.Default.CheckupListSortIsAsc = isAsc;
                Settings.Default.Save();
            }

            return checkupList;
        }

        /// <summary>
        /// 웹 페이지와 관련된 프린트 기본 설정을 반환합니다.
        /// </summary>
        public static CoreWebView2PrintSettings GetCoreWebView2PrintSettings(WebView2 webView)
        {
            // CoreWebView2 must already be initialized, because its Environment creates the
            // settings object. The 8.27 by 11.69 inch page is A4, printed with zero margins, no
            // scaling, portrait orientation and backgrounds, and with the header title and footer
            // URI blanked.
            var printSettings = webView.CoreWebView2.Environment.CreatePrintSettings();
            printSettings.MediaSize = CoreWebView2PrintMediaSize.Custom;
            printSettings.PageHeight = 11.69;
            printSettings.PageWidth = 8.27;
            printSettings.MarginLeft = printSettings.MarginRight = printSettings.MarginBottom = printSettings.MarginTop = 0;
            printSettings.ScaleFactor = 1;
            printSettings.Orientation = CoreWebView2PrintOrientation.Portrait;
            printSettings.HeaderTitle = printSettings.FooterUri = string.Empty;
            printSettings.ShouldPrintBackgrounds = true;

            return printSettings;
        }

        #endregion

    }
}
