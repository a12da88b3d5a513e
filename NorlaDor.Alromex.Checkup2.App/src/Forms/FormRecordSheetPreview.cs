/*
 * Previews one checkup's result record sheet at a time, with the checkup list page on the left.
 * SetSelectedCheckup builds the sheet's HTML into a temp file and points the right-hand view at
 * it. The stamp check box saves its state to Settings and rebuilds the current sheet. The print
 * button hands the whole list to FormRecordSheetPdf in print mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using NorlaDor.Alromex.Checkup2.App.Properties;
using NorlaDor.Alromex.Checkup2.App.View.Bridges;
using NorlaDor.Alromex.Checkup2.Business.Factory;
using NorlaDor.Alromex.Checkup2.Business.Model;
using NorlaDor.Alromex.Checkup2.Business.RecordSheet.htmlMaker;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.App.View.Forms
{
    /// <summary>
    /// 결과기록지 미리보기: 왼쪽은 수검자 목록, 오른쪽은 선택한 수검자의 결과기록지입니다.
    /// </summary>
    public partial class FormRecordSheetPreview : Form
    {
        #region Private Field

        private readonly List<Checkup> _checkups;
        private readonly FormPrintAndClaim _formPrintAndClaim;
        /// <summary>
        /// Null until the first successful build. It is left unchanged when a checkup without
        /// results is chosen.
        /// </summary>
        private Checkup _selectedCheckup;

        private WebView2 wvCheckupList;
        private WebView2 wvRecordSheet;
        private Panel pnlButtons;
        private CheckBox chkPrintStamp;
        private Button btnPrint;

        #endregion

        #region 생성자

        public FormRecordSheetPreview(List<Checkup> checkups, FormPrintAndClaim formPrintAndClaim)
        {
            InitializeComponent();

            _checkups = checkups;
            _formPrintAndClaim = formPrintAndClaim;
            // CheckedChanged is already wired, so this can run chkPrintStamp_CheckedChanged.
            // _selectedCheckup is still null at that point, so the handler only saves the setting.
            chkPrintStamp.Checked = Settings.Default.RecordSheetPrintStamp;

            wvCheckupList.Source = new Uri(Uris.SimpleCheckupListHtml);
            // Shows the first checkup at once; with an empty list, First throws here, outside any
            // catch.
            SetSelectedCheckup(checkups.First().ID);
        }

        #endregion

        #region Public Method

        public void SetTheme(bool isDarkMode)
        {
            BackColor = pnlButtons.BackColor = isDarkMode ? Themes.Dark.MainBackColor : Themes.Light.MainBackColor2;
            chkPrintStamp.ForeColor = isDarkMode ? Themes.Dark.PlainText : Themes.Light.PlainText;
            btnPrint.BackColor = isDarkMode ? Themes.Dark.MenuButtonBackColor : Themes.Light.MenuButtonBackColor;
            btnPrint.ForeColor = isDarkMode ? Themes.Dark.MenuButtonForeColor : Themes.Light.MenuButtonForeColor;
            // Skipped until the list page has a CoreWebView2; the page otherwise gets its theme
            // when its navigation completes.
            wvCheckupList.CoreWebView2?.ExecuteScriptAsync($"SetTheme('{isDarkMode}')");
        }

        /// <summary>
        /// 선택한 수검자의 결과기록지를 만들어 보여줍니다. 결과가 없는 수검자는 보여주지 않습니다.
        /// </summary>
        public void SetSelectedCheckup(int checkupId)
        {
            try
            {
                var checkup = _checkups.FirstOrDefault(x => x.ID == checkupId);
                // An id that is not in the list is ignored.
                if (checkup == null)
                {
                    return;
                }

                if (!checkup.CheckupResults.Any())
                {
                    // The view keeps showing the previously built sheet.
                    FormAlert.Instance.ShowAlert(Messages.NoCheckupResult, AlertType.Warning);
                    return;
                }

                _selectedCheckup = checkup;
                // The time suffix gives every rebuild a new file and a new Uri, even for the same
                // checkup.
                var htmlFile = Path.Combine(Uris.RecordTemp, $"{checkup.ID}_{DateTime.Now:HHmmssfff}.html");
                Directory.CreateDirectory(Uris.RecordTemp);
                // The stamp flag comes from Settings, not from the check box.
                File.WriteAllText(htmlFile, RecordSheetMaker.GetAllHtml(checkup, Settings.Default.RecordSheetPrintStamp, Settings.Default.IsRegiNumMasking), Encoding.UTF8);
                wvRecordSheet.Source = new Uri(htmlFile);
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion

        #region Private Method

        private void chkPrintStamp_CheckedChanged(object sender, EventArgs e)
        {
            // Saved before the rebuild below, because SetSelectedCheckup reads the stamp flag from
            // Settings.
            Settings.Default.RecordSheetPrintStamp = chkPrintStamp.Checked;
            Settings.Default.Save();

            if (_selectedCheckup != null)
            {
                SetSelectedCheckup(_selectedCheckup.ID);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints every checkup in the list, not just the one shown. The new form runs on its
            // own and this preview stays open.
            var formRecordSheetPdf = new FormRecordSheetPdf(_checkups, _formPrintAndClaim, true);
            formRecordSheetPdf.SetTheme(Settings.Default.IsDarkTheme);
            formRecordSheetPdf.Show();
        }

        private async void wvCheckupList_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            try
            {
                await wvCheckupList.EnsureCoreWebView2Async();
                // The list page gets a bridge to this form first, then the theme and the list
                // JSON.
                wvCheckupList.CoreWebView2.AddHostObjectToScript("bridge", new SimpleCheckupListBridge(this));
                await wvCheckupList.CoreWebView2.ExecuteScriptAsync($"SetTheme('{Settings.Default.IsDarkTheme}')");
                await wvCheckupList.CoreWebView2.ExecuteScriptAsync($"setCheckupList({JsonConvert.SerializeObject(_checkups.Select(CheckupFactory.GetCheckupList))})");
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        /// <summary>
        /// wvRecordSheet has no NavigationCompleted handler; it only displays the file. The Fill
        /// view is added first, so the Left list and the Bottom panel dock before it.
        /// </summary>
        private void InitializeComponent()
        {
            wvCheckupList = new WebView2();
            wvRecordSheet = new WebView2();
            pnlButtons = new Panel();
            chkPrintStamp = new CheckBox();
            btnPrint = new Button();
            ((ISupportInitialize)wvCheckupList).BeginInit();
            ((ISupportInitialize)wvRecordSheet).BeginInit();
            pnlButtons.SuspendLayout();
            SuspendLayout();
            // 
            // wvCheckupList
            // 
            wvCheckupList.CreationProperties = null;
            wvCheckupList.DefaultBackgroundColor = Color.White;
            wvCheckupList.Dock = DockStyle.Left;
            wvCheckupList.Name = "wvCheckupList";
            wvCheckupList.Size = new Size(300, 800);
            wvCheckupList.ZoomFactor = 1D;
            wvCheckupList.NavigationCompleted += wvCheckupList_NavigationCompleted;
            // 
            // wvRecordSheet
            // 
            wvRecordSheet.CreationProperties = null;
            wvRecordSheet.DefaultBackgroundColor = Color.White;
            wvRecordSheet.Dock = DockStyle.Fill;
            wvRecordSheet.Name = "wvRecordSheet";
            wvRecordSheet.ZoomFactor = 1D;
            // 
            // chkPrintStamp
            // 
            chkPrintStamp.Dock = DockStyle.Left;
            chkPrintStamp.Name = "chkPrintStamp";
            chkPrintStamp.Size = new Size(120, 36);
            chkPrintStamp.Text = "직인 출력";
            chkPrintStamp.CheckedChanged += chkPrintStamp_CheckedChanged;
            // 
            // btnPrint
            // 
            btnPrint.Dock = DockStyle.Right;
            btnPrint.FlatStyle = FlatStyle.Flat;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(120, 36);
            btnPrint.Text = "출력";
            btnPrint.Click += btnPrint_Click;
            // 
            // pnlButtons
            // 
            pnlButtons.Controls.Add(chkPrintStamp);
            pnlButtons.Controls.Add(btnPrint);
            pnlButtons.Dock = DockStyle.Bottom;
            pnlButtons.Name = "pnlButtons";
            pnlButtons.Size = new Size(1100, 36);
            // 
            // FormRecordSheetPreview
            // 
            AutoScaleDimensions = new SizeF(7F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1100, 836);
            Controls.Add(wvRecordSheet);
            Controls.Add(wvCheckupList);
            Controls.Add(pnlButtons);
            Name = "FormRecordSheetPreview";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "결과기록지 미리보기";
            ((ISupportInitialize)wvCheckupList).EndInit();
            ((ISupportInitialize)wvRecordSheet).EndInit();
            pnlButtons.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
