using System;
using System.Linq;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// The parts of the main window that the settings screen (FormSetting) reaches, and that reach it.
    /// </summary>
    public partial class FormMain
    {
        /// <summary>
        /// Shows the settings screen, the one already open or a new one, on the page of the given type; a type
        /// FormSetting does not map leaves the page it shows.
        /// </summary>
        public void OpenSetting(FormSettingTypes settingType)
        {
            var formSetting = OpenChildForm(pnlMain.Controls.OfType<FormSetting>().FirstOrDefault() ?? new FormSetting());
            formSetting.SetTheme(Settings.Default.IsDarkTheme);
            formSetting.OpenSetting(settingType);
        }

        /// <summary>
        /// 수검자리스트 검색 기간 (days), changed on the settings screen: an open examinee list searches again
        /// from that many days ago until today.
        /// </summary>
        public void SetExamineeSearchPeriod(int period)
        {
            SetExamineeFromToDate(DateTime.Today.AddDays(-period), DateTime.Today);
        }

        /// <summary>
        /// 출력 및 청구 검색 기간 (days), changed on the settings screen: an open print and claim screen searches
        /// again from that many days ago until today.
        /// </summary>
        public void SetPrintAndClaimSearchPeriod(int period)
        {
            SetPrintAndClaimFromToDate(DateTime.Today.AddDays(-period), DateTime.Today);
        }

        /// <summary>
        /// Implemented with the examinee screen (FormMain.SearchPeriod.cs).
        /// </summary>
        partial void SetExamineeFromToDate(DateTime from, DateTime to);

        /// <summary>
        /// Implemented with the print and claim screen (FormMain.SearchPeriod.cs).
        /// </summary>
        partial void SetPrintAndClaimFromToDate(DateTime from, DateTime to);
    }
}
