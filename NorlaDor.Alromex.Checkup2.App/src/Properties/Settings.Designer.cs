//------------------------------------------------------------------------------
// Settings of the program, in the form the settings designer writes. The defaults stand here and in App.config.
//------------------------------------------------------------------------------

namespace NorlaDor.Alromex.Checkup2.App.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsDarkTheme
        {
            get { return ((bool)(this["IsDarkTheme"])); }
            set { this["IsDarkTheme"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PrintStamp
        {
            get { return ((bool)(this["PrintStamp"])); }
            set { this["PrintStamp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PrintAddress
        {
            get { return ((bool)(this["PrintAddress"])); }
            set { this["PrintAddress"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool RecordSheetPrintStamp
        {
            get { return ((bool)(this["RecordSheetPrintStamp"])); }
            set { this["RecordSheetPrintStamp"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsQuestionnaireEmpty
        {
            get { return ((bool)(this["IsQuestionnaireEmpty"])); }
            set { this["IsQuestionnaireEmpty"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAutoDiseaseByDiagnosis
        {
            get { return ((bool)(this["IsAutoDiseaseByDiagnosis"])); }
            set { this["IsAutoDiseaseByDiagnosis"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool FormAutoJudgeSummaryNoShow
        {
            get { return ((bool)(this["FormAutoJudgeSummaryNoShow"])); }
            set { this["FormAutoJudgeSummaryNoShow"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ExcludeAutoPreInspection
        {
            get { return ((bool)(this["ExcludeAutoPreInspection"])); }
            set { this["ExcludeAutoPreInspection"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoAdviceLineBreak
        {
            get { return ((bool)(this["AutoAdviceLineBreak"])); }
            set { this["AutoAdviceLineBreak"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool autoFocusNextControl
        {
            get { return ((bool)(this["autoFocusNextControl"])); }
            set { this["autoFocusNextControl"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool isBloodSerumCreatinineRound
        {
            get { return ((bool)(this["isBloodSerumCreatinineRound"])); }
            set { this["isBloodSerumCreatinineRound"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NotificationPageSaving
        {
            get { return ((bool)(this["NotificationPageSaving"])); }
            set { this["NotificationPageSaving"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsRegiNumMasking
        {
            get { return ((bool)(this["IsRegiNumMasking"])); }
            set { this["IsRegiNumMasking"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool HepatitisCNoticePrint
        {
            get { return ((bool)(this["HepatitisCNoticePrint"])); }
            set { this["HepatitisCNoticePrint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool EarlyPsychosisPreventionNoticePrint
        {
            get { return ((bool)(this["EarlyPsychosisPreventionNoticePrint"])); }
            set { this["EarlyPsychosisPreventionNoticePrint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DepressionOvercomeNoticePrint
        {
            get { return ((bool)(this["DepressionOvercomeNoticePrint"])); }
            set { this["DepressionOvercomeNoticePrint"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsShowSisUploading
        {
            get { return ((bool)(this["IsShowSisUploading"])); }
            set { this["IsShowSisUploading"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool IsListMode
        {
            get { return ((bool)(this["IsListMode"])); }
            set { this["IsListMode"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckupListSortIsAsc
        {
            get { return ((bool)(this["CheckupListSortIsAsc"])); }
            set { this["CheckupListSortIsAsc"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int ExamineeFromTo
        {
            get { return ((int)(this["ExamineeFromTo"])); }
            set { this["ExamineeFromTo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int PrintAndClaimFromTo
        {
            get { return ((int)(this["PrintAndClaimFromTo"])); }
            set { this["PrintAndClaimFromTo"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int AvocadoWaitingSecond
        {
            get { return ((int)(this["AvocadoWaitingSecond"])); }
            set { this["AvocadoWaitingSecond"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double UcExamineeZoomFactor
        {
            get { return ((double)(this["UcExamineeZoomFactor"])); }
            set { this["UcExamineeZoomFactor"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0001-01-01")]
        public global::System.DateTime TemporarilyNoticeDateTime
        {
            get { return ((global::System.DateTime)(this["TemporarilyNoticeDateTime"])); }
            set { this["TemporarilyNoticeDateTime"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NotificationPdfFilePath
        {
            get { return ((string)(this["NotificationPdfFilePath"])); }
            set { this["NotificationPdfFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecordSheetPdfFilePath
        {
            get { return ((string)(this["RecordSheetPdfFilePath"])); }
            set { this["RecordSheetPdfFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ClaimFilePath
        {
            get { return ((string)(this["ClaimFilePath"])); }
            set { this["ClaimFilePath"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MainPrinterName
        {
            get { return ((string)(this["MainPrinterName"])); }
            set { this["MainPrinterName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CheckupListTableColumnSizeList
        {
            get { return ((string)(this["CheckupListTableColumnSizeList"])); }
            set { this["CheckupListTableColumnSizeList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CheckupListColumnVisibilityList
        {
            get { return ((string)(this["CheckupListColumnVisibilityList"])); }
            set { this["CheckupListColumnVisibilityList"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CheckupListSortClassName
        {
            get { return ((string)(this["CheckupListSortClassName"])); }
            set { this["CheckupListSortClassName"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LoginId
        {
            get { return ((string)(this["LoginId"])); }
            set { this["LoginId"] = value; }
        }
    }
}
