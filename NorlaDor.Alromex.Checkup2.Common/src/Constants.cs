/*
 * Holds the program's fixed values in nested static classes: folder and file names, absolute
 * paths, registry keys, user-facing Korean messages, option and INI key names, code values stored
 * as strings, theme colors and claim-file layout numbers. Most members are static readonly fields,
 * set by each nested class's own initialiser no later than the first read of one of its fields,
 * while const members are copied into callers at build time. Uris builds absolute paths from
 * Application.StartupPath and Ddocdoc builds paths from AlromexPathUtil.GetAlromexPath, so both
 * depend on process state when they are first used. The same short text, such as "1", "2" or "O",
 * recurs across groups with different meanings, so a comparison must use the constant of the group
 * the field belongs to. Message members containing {0}-style holes are format strings for
 * string.Format.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using NorlaDor.Alromex.Checkup2.Common.Util;
using static System.Drawing.Color;

namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// Only nested classes and one const live here; nothing is instantiated. No nested class
    /// declares a static constructor, so the runtime may run each one's field initialisers at any
    /// point up to the first read of one of its static fields. An exception thrown by an
    /// initialiser therefore surfaces at that read as a TypeInitializationException, not at the
    /// line that builds the value.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Opaque value kept as a const, so it is compiled into callers.
        /// </summary>
        public const string InfoAlert =
            "ZdwkkFKWvQVuto8Za3W3G7fGVqdAlJPi6QgFvyFzkwc6Y2dvPb2jRbpFlSCXKXkySA2UbGInt2vh3VMWSJ7cHA==";

        /// <summary>
        /// Names and version values for the installed program. AssemblyName and ExecutableName
        /// differ only by the ".exe" suffix but are two separate fields, so renaming the assembly
        /// means changing both. Uris.Registry reads LiveServiceItemCode while it is being
        /// initialised, which makes Programs initialise first.
        /// </summary>
        public static class Programs
        {
            /// <summary>
            /// Used as a registry subkey under LiveService\Update, so it must stay a valid key
            /// name.
            /// </summary>
            public static readonly string LiveServiceItemCode = "12";
            /// <summary>
            /// Version string in four-part form, used as the run version when none has been
            /// recorded.
            /// </summary>
            public static readonly string LiveServiceInitialRunVersion = "0.0.0.0";
            /// <summary>
            /// The same text appears as a folder name inside the Uris.Registry LiveService paths,
            /// but those paths spell it out rather than reading this field, so changing this value
            /// does not change them.
            /// </summary>
            public static readonly string NorlaDor = "NorlaDor";
            public static readonly string AssemblyName = "NorlaDor.Alromex.Checkup2.App";
            public static readonly string ExecutableName = "NorlaDor.Alromex.Checkup2.App.exe";
            public static readonly string Updater = "NorlaDor.Alromex.Checkup2.Updater";
            /// <summary>
            /// An int, whereas Constants.Years holds year values as strings, so comparing the two
            /// needs a conversion first.
            /// </summary>
            public static readonly int LatestVersionYear = 2024;

            /// <summary>
            /// A mutable static field; every reader shares one Program instance.
            /// </summary>
            public static Program ProgramInfo = new Program
            {
                KoreanName = "의사랑검진v2",
                EnglishName = "CHECKUPv2"
            };
        }

        /// <summary>
        /// Folder names, file names and absolute paths. The first group are bare names with no
        /// separators, meant to be joined onto a base folder: plain concatenation needs a backslash
        /// between the parts, while Path.Combine adds one. The interpolated members further down
        /// are fixed once, when this class is initialised.
        /// </summary>
        public static class Uris
        {
            public static readonly string ExeFolder = "Exe";
            public static readonly string ToolFolder = "Tool";
            public static readonly string ZipTempFolder = "zipTemp";
            public static readonly string DownloadFolder = "Download";
            public static readonly string UBRS = "UBRS";
            /// <summary>
            /// Relative to a base folder chosen by the caller. ConsentSamplePath below is the same
            /// folder fixed under the startup path.
            /// </summary>
            public static readonly string ConsentSample = @"Consent\Sample";
            /// <summary>
            /// File names only, with no folder; the folder they are looked up in comes from the
            /// caller.
            /// </summary>
            public static readonly string AlromexCryptoFile = "ALROMEXCrypto.dll";
            public static readonly string CertificateFile = "TCertificateN.exe";
            /// <summary>
            /// Begins with the same text as Programs.ProgramInfo.EnglishName followed by "Manager",
            /// but it is written out in full, so changing EnglishName leaves this name and the
            /// installer path built below unchanged.
            /// </summary>
            public static readonly string CheckupV2Manager = "CHECKUPv2Manager";
            /// <summary>
            /// Executable file names without a folder; starting one needs a folder joined in front
            /// unless the process is started from the folder that holds it.
            /// </summary>
            public static readonly string CheckupQuestionnaireViewerExe = "NorlaDor.Alromex.Checkup2.Manager.QuestionnaireViewer.exe";
            public static readonly string CheckupConsentViewerExe = "NorlaDor.Alromex.Checkup2.Manager.ConsentViewer.exe";
            
            /// <summary>
            /// Application.StartupPath is read once, when Uris is first used. All paths below are
            /// absolute and fixed for the life of the process.
            /// </summary>
            public static readonly string ManualFile = $@"{Application.StartupPath}\Manual\검진매뉴얼\검진 간편 매뉴얼.pdf";
            /// <summary>
            /// The manual paths contain folder and file names with spaces. Passed whole as a file
            /// name to a file or process API they need no quoting, but placed inside a command-line
            /// argument string they must be wrapped in quotes, for example with
            /// Symbols.DoubleQuotes on both sides.
            /// </summary>
            public static readonly string ManualDetailFile = $@"{Application.StartupPath}\Manual\검진매뉴얼\검진 상세 매뉴얼.pdf";
            public static readonly string ManualTabletQuestionnaireFile = $@"{Application.StartupPath}\Manual\검진매뉴얼\검진 태블릿문진 매뉴얼.pdf";
            public static readonly string ManualAvocadoContractFile = $@"{Application.StartupPath}\Manual\검진매뉴얼\개인정보처리위수탁 계약서.pdf";
            /// <summary>
            /// A folder rather than a file, with no trailing backslash, so a file name joined onto
            /// it needs a separator in between.
            /// </summary>
            public static readonly string UpdateStatementPath = $@"{Application.StartupPath}\Manual\Update";
            
            /// <summary>
            /// The View\Htmls page paths are all built the same way from the startup folder, so
            /// moving the whole install folder needs no change here, but a page moved within the
            /// install tree needs its string edited.
            /// </summary>
            public static readonly string LoginHtml = $@"{Application.StartupPath}\View\Htmls\Login.html";
            public static readonly string CheckupListHtml = $@"{Application.StartupPath}\View\Htmls\CheckupList.html";
            public static readonly string CheckupPatientInfoHtml = $@"{Application.StartupPath}\View\Htmls\CheckupPatientInfo.html";
            public static readonly string AutoJudgeSummaryHtml = $@"{Application.StartupPath}\View\Htmls\AutoJudgeSummary.html";

            /// <summary>
            /// Unlike the View\Htmls pages, both Vue pages are named index.html, so only their
            /// folders, Advice and PrescriptionHistory, tell them apart; anything keyed on the file
            /// name alone would treat them as one.
            /// </summary>
            public static readonly string CheckupAdviceHtml = $@"{Application.StartupPath}\View\Vue\Advice\index.html";
            public static readonly string PrescriptionHistoryHtml = $@"{Application.StartupPath}\View\Vue\PrescriptionHistory\index.html";

            public static readonly string CheckupPrintHtml = $@"{Application.StartupPath}\View\Htmls\CheckupPrint.html";

            public static readonly string CheckupClaimHtml = $@"{Application.StartupPath}\View\Htmls\CheckupClaim.html";
            public static readonly string CheckupClaimEditHtml = $@"{Application.StartupPath}\View\Htmls\CheckupClaimEdit.html";
            public static readonly string ResultRecordSheetHtml = $@"{Application.StartupPath}\View\Htmls\ResultRecordSheet.html";
            
            public static readonly string SettingDefaultValueHtml = $@"{Application.StartupPath}\View\Htmls\SettingDefaultValue.html";
            public static readonly string SettingVitalSignHtml = $@"{Application.StartupPath}\View\Htmls\SettingVitalSign.html";
            public static readonly string SettingReferenceValueHtml = $@"{Application.StartupPath}\View\Htmls\SettingReferenceValue.html";
            public static readonly string SettingSisHtml = $@"{Application.StartupPath}\View\Htmls\SettingSis.html";
            public static readonly string SettingSmtpHtml = $@"{Application.StartupPath}\View\Htmls\SettingSmtp.html";
            public static readonly string AutoAdviceLibraryHtml = $@"{Application.StartupPath}\View\Htmls\AutoAdviceLibrary.html";
            public static readonly string AddressZonePreviewHtml = $@"{Application.StartupPath}\View\Htmls\AddressZonePreview.html";

            /// <summary>
            /// Installer executables expected beside the program's own executable; nothing in this
            /// class checks that they exist on disk.
            /// </summary>
            public static readonly string WebView2Installer = $@"{Application.StartupPath}\MicrosoftEdgeWebview2Setup.exe";
            public static readonly string CheckupV2ManagerInstaller = $@"{Application.StartupPath}\Install_CHECKUPv2Manager.exe";

            /// <summary>
            /// The Temp folders sit inside the startup folder rather than the user's temporary
            /// folder, so writing to them depends on the access rights of the install folder. Each
            /// path has no trailing backslash.
            /// </summary>
            public static readonly string DdocdocTemp = $@"{Application.StartupPath}\Temp\Ddocdoc";
            public static readonly string PrintTemp = $@"{Application.StartupPath}\Temp\Print";
            public static readonly string AvocadoPrintTemp = $@"{Application.StartupPath}\Temp\AvocadoPrint";
            public static readonly string RecordTemp = $@"{Application.StartupPath}\Temp\Record";
            public static readonly string ConsentSamplePath = $@"{Application.StartupPath}\Consent\Sample";

            public static readonly string CheckupResultNotificationHtml = $@"{Application.StartupPath}\View\Htmls\Print\CheckupResultNotification.html";
            /// <summary>
            /// Same file name as CheckupResultNotificationHtml; only the PageSaving folder tells
            /// the two apart.
            /// </summary>
            public static readonly string CheckupResultNotificationPageSavingHtml =
                $@"{Application.StartupPath}\View\Htmls\Print\PageSaving\CheckupResultNotification.html";
            public static readonly string SettingHowToSetSmtpHtml = $@"{Application.StartupPath}\View\Htmls\SettingHowToSetSmtp.html";

            public static readonly string WomanCancerNotice = $@"{Application.StartupPath}\View\Htmls\WomanCancerNotice.html";
            public static readonly string SettingConsentHtml = $@"{Application.StartupPath}\View\Htmls\SettingConsent.html";
            public static readonly string AddConsentHtml = $@"{Application.StartupPath}\View\Htmls\AddConsent.html";
            public static readonly string TemporarilyNoticeHtml = $@"{Application.StartupPath}\View\Htmls\TemporarilyNotice.html";

            public static readonly string CheckupNoticeDateHtml = $@"{Application.StartupPath}\View\Htmls\CheckupNoticeDate.html";
            public static readonly string CheckupNoticeDateListHtml = $@"{Application.StartupPath}\View\Htmls\CheckupNoticeDateList.html";
            public static readonly string CheckupDoctorInfoHtml = $@"{Application.StartupPath}\View\Htmls\CheckupDoctorInfo.html";
            public static readonly string PreInspectionHtml = $@"{Application.StartupPath}\View\Htmls\PreInspection.html";
            public static readonly string SimpleCheckupListHtml = $@"{Application.StartupPath}\View\Htmls\SimpleCheckupList.html";
            public static readonly string PreInspectionListHtml = $@"{Application.StartupPath}\View\Htmls\PreInspectionList.html";
            public static readonly string InspectionCheckupListHtml = $@"{Application.StartupPath}\View\Htmls\InspectionCheckupList.html";
            
            /// <summary>
            /// Named without the Html suffix the other page fields carry, but it is still a full
            /// path to an .html file.
            /// </summary>
            public static readonly string DiseaseCheck = $@"{Application.StartupPath}\View\Htmls\DiseaseCheck.html";

            /// <summary>
            /// Subkey paths relative to a root key chosen where they are opened; each ends in a
            /// backslash. On 64-bit Windows, keys written by 32-bit programs live under
            /// Wow6432Node, and a 32-bit process opening the X32 path is redirected there, so which
            /// constant reaches a given key depends on the bitness of the process. With
            /// LiveServiceItemCode "12", the 32-bit server key is
            /// SOFTWARE\NorlaDor\LiveService\Update\12\.
            /// </summary>
            public static class Registry
            {
                // 64bit
                public static readonly string LiveServiceX64 = @"SOFTWARE\Wow6432Node\NorlaDor\LiveService\";
                // 32bit
                public static readonly string LiveServiceX32 = @"SOFTWARE\NorlaDor\LiveService\";

                /// <summary>
                /// 의사랑 라이브 서비스 Registry Key 64bit
                /// </summary>
                public static readonly string LiveServiceX64AlromexServer = $@"SOFTWARE\Wow6432Node\NorlaDor\LiveService\Update\{Programs.LiveServiceItemCode}\";

                /// <summary>
                /// 의사랑 라이브 서비스 Registry Key 32bit
                /// </summary>
                public static readonly string LiveServiceX32AlromexServer = $@"SOFTWARE\NorlaDor\LiveService\Update\{Programs.LiveServiceItemCode}\";

                /// <summary>
                /// App Paths keys; the default value holds the executable's full path when the
                /// program is installed.
                /// </summary>
                public static readonly string AcrobatReaderRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
                /// <summary>
                /// Each App Paths key exists only when its own executable registered itself, so
                /// finding one of the two keys says nothing about the other.
                /// </summary>
                public static readonly string AcrobatRegistryKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Acrobat.exe";
            }

            /// <summary>
            /// Holds a web address, not a file path, so unlike the other Uris members it must not
            /// be joined onto a folder.
            /// </summary>
            public static class WebUrl
            {
                public static readonly string DownloadAdobe = @"https://get.adobe.com/kr/reader/enterprise/";
            }
            public static class IP
            {
                /// <summary>
                /// Fixed address used to reach the Avocado printer.
                /// </summary>
                public static readonly string AvocadoPrinterIp = "10.8.0.1";
            }
        }

        /// <summary>
        /// Korean texts shown to the user. Members with {0}, {1} holes are format strings: passing
        /// fewer arguments than the highest index needs makes string.Format throw a
        /// FormatException, while extra arguments are ignored. Line breaks are mixed, with some
        /// texts using \r\n and others \n alone.
        /// </summary>
        public static class Messages
        {
            /// <summary>
            /// Asks whether to close the running copy and start again, warning that unsaved content
            /// may be lost. It uses \n alone, and its three lines are separate sentences in one
            /// string.
            /// </summary>
            public static readonly string AlreadyExecuted = "프로그램이 이미 실행 중입니다.\n기존 프로그램을 종료하고 재실행하시겠습니까?\n(저장되지 않은 내용은 삭제될 수 있습니다.)";    

            public static readonly string Logout = "로그아웃되었습니다.";
            public static readonly string NonValidPhone = "잘못된 핸드폰번호 입니다.";
            public static readonly string NonValidEmail = "잘못된 이메일주소 입니다.";
            public static readonly string SaveCompleted = "저장되었습니다.";
            /// <summary>
            /// Splits into two lines with \r\n: an error notice, then a request to try again.
            /// </summary>
            public static readonly string SaveError = "저장 중 오류가 발생하였습니다.\r\n다시 시도해주세요.";
            public static readonly string AddCompleted = "추가되었습니다.";
            public static readonly string ModifyCompleted = "수정되었습니다.";
            public static readonly string DeleteCompleted = "삭제되었습니다.";
            public static readonly string CreatePdfCompleted = "PDF 저장이 완료되었습니다.";
            public static readonly string CreatePdfCancel = "PDF 저장이 취소되었습니다.";
            public static readonly string PrintCompleted = "출력이 완료되었습니다.";
            public static readonly string PrintFail = "출력에 실패하였습니다.";
            public static readonly string PrintCancel = "출력이 취소되었습니다.";
            public static readonly string CancelPdfCreate = "PDF 저장을 중지하시겠습니까?";
            public static readonly string CancelPdfPrint = "결과통보서 출력을 중지하시겠습니까?";
            public static readonly string SendEmailCompleted = "이메일 전송이 완료되었습니다.";
            /// <summary>
            /// Format string: {0} is the number of failed sends.
            /// </summary>
            public static readonly string SendEmailSomeFailed = "{0}개의 전송이 실패하였습니다.\r\n리스트를 확인해주세요.";
            public static readonly string SendEmailError = "이메일 전송 과정에서 오류가 발생하였습니다.";
            public static readonly string CancelSendCompleted = "이메일 전송이 취소되었습니다.";
            public static readonly string CancelSendEmail = "이메일 전송을 중지하시겠습니까?";
            public static readonly string CreateClaimFileCompleted = "청구파일 생성이 완료되었습니다.";
            public static readonly string CancelClaimFileCompleted = "청구파일 생성이 취소되었습니다.";
            public static readonly string CancelCreateClaimFile = "청구파일 생성을 취소하시겠습니까?";
            public static readonly string CancelUploadClaimFile = "청구파일 업로드를 취소하시겠습니까?";
            /// <summary>
            /// The double \r\n leaves a blank line before the second sentence, which points the
            /// user to the work portal to check the upload.
            /// </summary>
            public static readonly string UploadClaimFileCompleted = "청구파일 업로드가 완료되었습니다.\r\n\r\n업무포털시스템을 확인해 주세요.";
            public static readonly string UploadCancelCompleted = "청구파일 업로드가 취소되었습니다.";
            /// <summary>
            /// Phrased as a yes/no question that offers to open the link settings window, so it
            /// needs a dialog with Yes and No buttons; a plain OK box would leave the question
            /// unanswerable. GoToSisSetting and NoCertKeyFile below follow the same pattern.
            /// </summary>
            public static readonly string FailToLoginSis = "건강관리포털시스템에 로그인 할 수 없습니다. 연동 설정을 다시 확인해 주세요. 연동 설정 창으로 이동하시겠습니까?";
            public static readonly string UploadClaimFileError = "청구파일 업로드 중 오류가 발생하였습니다.";
            public static readonly string UploadClaimFileSelf = "청구파일 업로드 중 오류가 발생하였습니다. 건강관리포털시스템(https://sis.nhis.or.kr)으로 이동하시겠습니까?";
            public static readonly string InstallChromeBrowser = "Chrome이 설치되어야 청구파일 업로드가 가능합니다.\r\nChrome을 설치해주세요.";
            public static readonly string FailToDownloadChromeDriver = "ChromeDriver 설치에 실패하였습니다.";
            public static readonly string IsBusyUploadClaimFile = "청구파일 업로드가 실행중입니다.";
            /// <summary>
            /// Shown when a save finds nothing changed, unlike SaveFail, which reports a failed
            /// save.
            /// </summary>
            public static readonly string NoChangedValues = "변경사항이 없습니다.";
            public static readonly string SaveFail = "저장에 실패하였습니다.";
            public static readonly string SaveAddress = "주소가 저장되었습니다.";
            public static readonly string NotInputPostNumOrAddress = "우편번호 또는 도로명주소가 입력되지 않았습니다.";

            /// <summary>
            /// A confirmation question, so its answer decides whether entered data is cleared.
            /// </summary>
            public static readonly string ConfirmClearValues = "입력한 데이터를 초기화 하시겠습니까?";
            public static readonly string NoCheckupResult = "검진 정보가 없는 환자입니다.";
            public static readonly string NoCheckupHistory = "과거 검진 내역이 없습니다.";
            public static readonly string NotFoundContact = "연락처가 등록되지 않았습니다.";
            public static readonly string NotFoundEmail = "이메일 주소가 등록되지 않았습니다.";
            public static readonly string NotFoundAddress = "주소지가 등록되지 않았습니다.";
            /// <summary>
            /// A short label meaning "no information", not a full sentence like the NotFound texts
            /// above it.
            /// </summary>
            public static readonly string NotFoundInfo = "정보 없음";
            public static readonly string ConfirmTerminateProgram = "검진 프로그램을 종료하시겠습니까?";
            public static readonly string ConfirmUnSaveValue = "저장되지 않은 항목이 있습니다. 그래도 종료하시겠습니까?";
            public static readonly string ConfirmInspectionUnSaveValue = "저장되지 않은 항목이 있습니다.\r\n그래도 사전점검을 종료하시겠습니까?";
            public static readonly string ConfirmLogout = "저장되지 않은 항목이 있습니다. 그래도 로그아웃 하시겠습니까?";
            public static readonly string NotAuthenticatedPc = "등록되지 않은 PC입니다.\r\n등록된 PC에서 로그인해 주세요.";
            public static readonly string InvalidUser = "아이디 또는 비밀번호가 올바르지 않습니다.";
            public static readonly string NoPermissions = "접근 권한이 없는 사용자입니다.";
            /// <summary>
            /// The count of five wrong attempts appears only in this text; no constant in this
            /// class holds that limit, so changing the limit means editing the message by hand.
            /// </summary>
            public static readonly string PasswordsExceedMaximum = "비밀번호를 5회 이상 잘못 입력하여 로그인할 수 없습니다.\r\n관리자에게 문의해 주세요.";
            /// <summary>
            /// The + of literals gives one string. Yes saves the current examinee's results; No
            /// discards them and loads the examinee just selected. The padding spaces only line up
            /// the two option lines in a fixed-width font.
            /// </summary>
            public static readonly string ConfirmChangeCheckup = 
                    "입력된 검사결과가 저장되지 않았습니다. 저장하시겠습니까?\n\n" +
                    "예(Y)       : 현재의 수검자 검사 결과 값이 저장됩니다.\n" +
                    "아니요(N) : 현재의 수검자 검사 결과가 저장되지 않고,\n" +
                    "              선택한 수검자를 불러옵니다.";
            /// <summary>
            /// Same layout as ConfirmChangeCheckup: Yes saves the current examinee's results and
            /// then runs, No runs without saving.
            /// </summary>
            public static readonly string ConfirmCheckupReceipt = "입력된 검사결과가 저장되지 않았습니다. 저장하시겠습니까?\n\n" +
                                                                                                        "예(Y)       : 현재 수검자 검사 결과 저장하고 실행\n" +
                                                                                                        "아니요(N) : 현재 수검자 검사 결과 저장하지 않고 실행";

                                                                  public static readonly string RestoreDefaultValue = "기존 기본값으로 설정되었습니다.";  
            public static readonly string SetDefaultValueCompleted = "기본값이 적용되었습니다.";
            public static readonly string FetchVitalCompleted = "바이탈 값을 가져왔습니다.";
            public static readonly string NoFetchVital = "바이탈 값이 없습니다.";
            public static readonly string FetchValueCompleted = "검사결과를 가져왔습니다.";
            public static readonly string NoFetchValues = "검사결과가 없습니다.";
            public static readonly string FetchGastroscopeCompleted = "위내시경 결과를 가져왔습니다.";
            public static readonly string NoFetchGastroscope = "위내시경 결과가 없습니다.";
            public static readonly string FetchOccultBloodCompleted = "분변잠혈검사 결과를 가져왔습니다.";
            public static readonly string NoFetchOccultBlood = "분변잠혈검사 결과가 없습니다.";
            public static readonly string ConfirmSetDefaultValue = "기본값으로 설정하시겠습니까?";
            public static readonly string ConfirmCancellation = "취소하시겠습니까?";
            public static readonly string Canceled = "취소되었습니다.";
            public static readonly string SetDefaultValueAndNoticeSave = "기본값으로 설정되었습니다.\r\n저장버튼을 클릭하여 완료해주시기 바랍니다.";
            /// <summary>
            /// Asks whether to fetch test results already entered in the linked program, so it is a
            /// yes/no question.
            /// </summary>
            public static readonly string ConfirmFetchAlromexResults = "의사랑에서 입력된 검사결과가 있습니다.\r\n검사결과를 가져오시겠습니까?";
            /// <summary>
            /// Format string: {0} is the notice date as shown to the user.
            /// </summary>
            public static readonly string ConfirmSetNoticeDate = "통보일자를 '{0}'으로 지정하시겠습니까?";
            public static readonly string ConfirmRemoveNoticeDate = "통보를 취소 하시겠습니까?";
            /// <summary>
            /// Format string: {0} is the name of the mobile item fetched, shown in quotes.
            /// </summary>
            public static readonly string SuccessSetDdocdocQuestionnaire = "모바일 '{0}'을(를) 가져왔습니다.";
            public static readonly string NotFoundDdocdocReserveInfo = "똑닥 예약정보를\r\n확인할 수 없습니다.";
            public static readonly string TestMode = "테스트 모드 입니다.";
            public static readonly string NoDocNameOrLicense = "의사 이름 또는\r\n면허번호가 입력되지 않았습니다.";
            public static readonly string NoSelectedUserInfo = "선택된 의사가 없습니다.";
            /// <summary>
            /// Confirms a notice date was set; CancelNoticeDate below confirms the opposite action.
            /// </summary>
            public static readonly string SetNoticeDate = "통보일 지정이 완료되었습니다.";
            public static readonly string CancelNoticeDate = "통보취소가 완료되었습니다.";

            public static readonly string NoSelectedCheckup = "선택된 수검자가 없습니다.\r\n\r\n수검자를 선택해 주세요.";
            public static readonly string NoSelectedClaimFile = "선택된 청구파일이 없습니다.\r\n청구파일을 선택해 주세요.";
            public static readonly string ConfirmDeleteClaim = "선택된 청구파일 내역과 청구파일을 삭제하시겠습니까?\r\n(삭제된 내역은 복구할 수 없습니다.)";
            /// <summary>
            /// Format string: {0} is the number of claim files whose status changed; with 3 the
            /// text starts "3개의 청구파일의".
            /// </summary>
            public static readonly string ChangeClaimStatusCompleted = "{0}개의 청구파일의\r\n청구상태 변경이 완료되었습니다.";
            public static readonly string ClaimFilesDeleted = "{0}개의 청구파일이 삭제되었습니다.";
            public static readonly string ConfirmModifyClaimFile = "청구파일을 수정하시겠습니까?";
            /// <summary>
            /// Starts and ends with \r\n, which adds a blank line above and below the text in a
            /// dialog. It names the settings menu where the institution must be chosen before claim
            /// files can be made.
            /// </summary>
            public static readonly string NotExistHospitalInformation = "\r\n요양기관 정보가 등록되어 있지 않은 사용자는 청구파일을 생성할 수 없습니다.\r\n[전체환경설정]-[사용자] 메뉴의 요양기관명을 선택하여 주시기 바랍니다.\r\n";
            /// <summary>
            /// Interpolated string, so "{{0}}" becomes a literal "{0}". The result is then a format
            /// string for string.Format with name as {0} and a second value as {1}.
            /// </summary>
            public static readonly string CheckColorectalCancerClaim = $"대장암 검진의 경우 분변잠혈 청구를 완료하고\r\n대장내시경 청구를 진행하여야 합니다.\r\n\r\n[{{0}}({{1}})]님의 대장암 청구를 확인하여 주시기 바랍니다.";
            /// <summary>
            /// Same pattern as CheckColorectalCancerClaim: after interpolation it holds a literal
            /// {0} and {1}, so string.Format(text, "A", "B") shows "[A(B)]" in the last line.
            /// </summary>
            public static readonly string CheckNotificationDateClaim = $"통보일을 지정한 후 청구를 진행하여야 합니다.\r\n[{{0}}({{1}})]님의 통보일을 지정해주세요.";
            /// <summary>
            /// The backup into an Origin folder is stated only in the text; nothing in this class
            /// performs it.
            /// </summary>
            public static readonly string ConfirmSaveModifiedClaimFile = "수정내역을 저장하시겠습니까?\r\n(기존 파일은 동일한 경로의 Origin폴더에 백업됩니다.)";
            public static readonly string NoUpdateStatement = "업데이트 변경내역서가 없습니다.";

            public static readonly string SuccessDirectSent = "전송완료 처리 되었습니다.";
            /// <summary>
            /// Format string: {0} is the number of items that failed to be marked as sent.
            /// </summary>
            public static readonly string FailDirectSent = "{0}개 완료처리에 실패하였습니다.\r\n리스트를 확인해주세요.";
            public static readonly string NoOldQuestionnaire = "과거 문진내역이 없습니다.";
            public static readonly string NoCheckedQuestionnaire = "선택된 문진이 없습니다.";

            /// <summary>
            /// Format string: {0} is the name of the history fetched, placed before "내역을 가져왔습니다".
            /// </summary>
            public static readonly string FetchQuestionnaire = "{0} 내역을 가져왔습니다.";
            public static readonly string NoColorectalCancerDoctor = "대장암 판정의사 정보가 없어 대장암 결과통보서를 생성할 수 없습니다.";
            public static readonly string ConfirmAddReferenceValue = "참고치를 추가하시겠습니까?";
            public static readonly string AddReferenceValueSuccess = "참고치가 추가되었습니다.";

            public static readonly string ConfirmDeleteReferenceValue = "참고치를 삭제하시겠습니까?\r\n삭제한 참고치는 복구 할 수 없습니다.";
            public static readonly string DeleteReferenceValueSuccess = "참고치가 삭제되었습니다.";
            /// <summary>
            /// Warns that values already entered are replaced by the default reference values, so
            /// it should be asked before anything is overwritten.
            /// </summary>
            public static readonly string SetDefaultReferenceValue = "공단 기본 참고치를 불러 오시겠습니까?\r\n이미 입력된 데이터는 공단 기본 참고치로 변경됩니다.";
            public static readonly string InputAllReferenceValue = "모든 참고치를 입력해주세요.";
            public static readonly string AutoJudgmentSuccess = "자동판정을 완료하였습니다.";
            public static readonly string AutoAdviceSuccess = "자동소견을 입력하였습니다.";
            
            public static readonly string CallFwChartSuccess = "진료실을 호출하였습니다.";

            /// <summary>
            /// The $ prefix has no holes to fill, so this is a plain string; any brace added later
            /// would need doubling.
            /// </summary>
            public static readonly string InstallCheckupV2Manager = $"CheckupV2Manager를 설치중입니다.\r\n잠시만 기다려주세요...";
            public static readonly string ConfirmNonCompletedCheckupPrint = "입력이 완료되지 않은 수검자입니다.\r\n그래도 출력하시겠습니까?";
            public static readonly string ConfirmNonCompletedCheckupCreatePDF = "입력이 완료되지 않은 수검자입니다.\r\n그래도 PDF를 저장하시겠습니까?";
            public static readonly string CantOpenSubKeyInRegistry = "레지스트리 정보에 접근할 수 없습니다.";
            /// <summary>
            /// The Create titles say a PDF is being saved, while the Print titles below say a
            /// document is being generated.
            /// </summary>
            public static readonly string CreateNotificationTitle = $"결과통보서를 PDF로 저장중입니다...";
            public static readonly string CreateRecordSheetTitle = $"결과기록지를 PDF로 저장중입니다...";
            public static readonly string PrintNotificationTitle = $"결과통보서를 생성중입니다...";
            public static readonly string PrintRecordSheetTitle = "결과기록지를 생성중입니다...";
            public static readonly string NoPrinterSelected = "프린터가 설정되지 않았습니다.\r\n설정-기타에서 출력 프린터를 설정해주세요.";
            
            /// <summary>
            /// An interpolated string with no holes, so it holds the text exactly as written.
            /// </summary>
            public static readonly string NoGeneralQuestionnaire = $"건강검진 문진 정보가 없습니다.\r\n문진 결과를 입력해주세요.";
            public static readonly string NoGeneralFirst = $"건강검진 결과가 없습니다.\r\n검진결과를 입력해주세요.";
            public static readonly string NoColorectalCancer = $"대장암 결과가 없습니다.\r\n대장감 결과를 입력해주세요.";
            public static readonly string ReferenceValueStartDateErr = "기 등록된 항목의 시작일보다 이전이 될 수 없습니다.\r\n다시 확인 후 설정해 주세요.";
            /// <summary>
            /// The doubled braces leave a literal "{0}" for string.Format to fill with the section
            /// name.
            /// </summary>
            public static readonly string ConfirmLoadConsultation = $"저장된 '{{0}}'과(와) 문진내역이 일치하지 않습니다.\n" +
                                                                    $"진찰 및 상담 내역을 변경하시겠습니까?";   
            public static readonly string NoNotificationType = "결과통보방법을 지정해주세요.";
            public static readonly string NoReceptionType = "통보서수신방법을 지정해주세요.";


            /// <summary>
            /// Asks the user to try again shortly, so it reports an unfinished save rather than a
            /// failure.
            /// </summary>
            public static readonly string SaveNotCompleted = "저장이 완료되지 않았습니다.\r\n잠시후 다시 시도해주세요.";

            public static readonly string NoExcelSaveList = "엑셀출력할 내용이 없습니다.";
            public static readonly string ExcelRunningError = "엑셀파일이 실행중입니다. 종료후 진행해주세요.";
            public static readonly string ExcelExportCompleted = "엑셀출력이 완료되었습니다.";
            public static readonly string ExcelExportFail = "엑셀출력에 실패하였습니다.";

            /// <summary>
            /// Asks whether to cancel the update check and notes the check runs again on the next
            /// start.
            /// </summary>
            public static readonly string CancelUpdate = "업데이트가 있는지 확인중입니다. 취소하시겠습니까?\r\n(프로그램 재실행 시 다시 확인합니다.)";
            public static readonly string GoToSisSetting = "건강검진 포털시스템의 자료 연계까지 자동으로 청구 연동이 가능합니다. 연동 설정 창으로 이동하시겠습니까?";
            /// <summary>
            /// Format string: {0} and {1} each sit on a line of their own after the question.
            /// </summary>
            public static readonly string NoCertKeyFile = "인증서파일을 찾을 수 없습니다. 연동 설정 창으로 이동하시겠습니까?\r\n{0}\r\n{1}";
            /// <summary>
            /// "{0}" appears twice; string.Format fills both with the same hourly limit.
            /// </summary>
            public static readonly string SelectedSendEmailExceed = "시간당 최대 발송 건수({0}건)를 초과하여 선택하였습니다. {0}건 이하로 선택하여 발송해주세요.\r\n\r\n(시간당 발송건수가 30건을 초과할 경우 사용하시는 이메일 서비스가 제한될 수 있습니다.)";

            /// <summary>
            /// Format string: {0} is shown in quotes and {1} is the hourly count that was exceeded.
            /// The 30 inside the parentheses is fixed text, not filled in, and the 100 in the
            /// per-day text below is fixed the same way.
            /// </summary>
            public static readonly string SendEmailExceedInOneHour = "'{0}'으로 시간당 발송 건수가 {1}건을 초과하였습니다. (시간당 발송건수가 30건을 초과할 경우 사용하시는 이메일 서비스가 제한될 수 있습니다.)\r\n\r\n그래도 발송하시겠습니까?";
            public static readonly string SendEmailExceedInOneDay = "'{0}'으로 1일 발송 건수가 {1}건을 초과하였습니다. (1일 100건을 초과할 경우 사용하시는 이메일 서비스가 제한될 수 있습니다.)\r\n\r\n그래도 발송하시겠습니까?";
            /// <summary>
            /// Format string: {0} follows a bracketed heading on the next line.
            /// </summary>
            public static readonly string SendEmailTestFail = "[발송 테스트 실패]\r\n{0}";
            /// <summary>
            /// Format string: {0} appears in square brackets on the first line, above the question
            /// about sending through an SMTP server.
            /// </summary>
            public static readonly string ConfirmSendEmailInsteadDdocdoc = "[{0}]\r\nSMTP서버를 통해 이메일을 발송하시겠습니까?";
            public static readonly string SuccessSendTestMail = "테스트 메일을 발송하였습니다.\r\n'{0}' 수신함을 확인해주세요.";

            public static readonly string ConsentTitleIsEmpty = "동의서 제목을 입력해 주세요.";
            /// <summary>
            /// Shown when a consent form title equals an existing one and asks for another title.
            /// </summary>
            public static readonly string AlreadyExistConsentTitle = "동일한 제목의 동의서가 존재합니다. 다른 제목을 설정해주세요.";
            public static readonly string ConfirmDeleteConsent = "동의서 양식을 정말 삭제하시겠습니까?\r\n(삭제된 동의서 양식은 복구하실 수 없습니다.)";

            /// <summary>
            /// Format string: {0} is the patient name, {1} where the chart is open.
            /// </summary>
            public static readonly string AlreadyUsePatient = "{0}님은 {1}에서 진료중인 환자입니다.\r\n환자 차트를 닫은 후 다시 선택하여 주세요.";
            public static readonly string AvocadoPrintTitle = "AVOCADO로 전달 중 입니다.";
            /// <summary>
            /// Format string for progress: {0} is the current item and {1} the total, so 3 and 10
            /// give "3 / 10 전달 중에 있습니다.".
            /// </summary>
            public static readonly string AvocadoPrintContent = "{0} / {1} 전달 중에 있습니다.";
            public static readonly string CancelAvocadoPrint = "AVOCADO로 전달을 중지하시겠습니까?";
            /// <summary>
            /// Format string: {0} is the number of people transferred.
            /// </summary>
            public static readonly string AvocadoPrintCompleted = "AVOCADO로 {0}명이 전달 완료 되었습니다.";
            public static readonly string AvocadoPrintFail = "AVOCADO 전송 중 오류가 발생하였습니다.\r\n 네트워크를 확인 후 다시 전송해주세요.";
            /// <summary>
            /// Format string: {0} is the number of selected people; the text asks for confirmation
            /// before sending to the dedicated printer.
            /// </summary>
            public static readonly string AvocadoPrint = "선택한 {0}명을 아보카도 전용 프린터로 전송하시겠습니까?";
            /// <summary>
            /// Tells the user the institution number changed and a new authentication number is
            /// needed.
            /// </summary>
            public static readonly string AvocadoAuthReset = "요양기관번호가 변경되었습니다.\r\n계약서 작성 후 AVOCADO 연동 인증번호를 받아주세요.";

            /// <summary>
            /// After interpolation this holds "{0}" and "{1}" for string.Format: the maximum
            /// (ClaimMaxCount, 400) and the selected count. For example, 400 and 412 give "최대 400명
            /// ... 412명".
            /// </summary>
            public static readonly string MaxClaimOver = $"청구파일은 한번에 최대 {{0}}명 생성할 수 있습니다.\r\n(현재 선택된 수검자 수: {{1}}명)";

            /// <summary>
            /// The pre-inspection texts cover the running, cancelled, confirm-cancel and completed
            /// states, followed by questions and notices for single patients.
            /// </summary>
            public static readonly string PreInspectionIsActivated = "사전점검이 진행중입니다.";
            public static readonly string PreInspectionCancel = "사전점검이 취소되었습니다.";
            public static readonly string ConfirmCancelPreInspection = "사전점검을 취소하시겠습니까?";
            public static readonly string PreInspectionCompleted = "사전점검이 완료되었습니다.";
            public static readonly string ConfirmInspection = "아직 입력이 완료되지 않았습니다. 점검하시겠습니까?\r\n(입력된 값만 점검됩니다.)";
            public static readonly string ExcludeInspection = "사전점검을 제외한 환자입니다. 점검하시겠습니까?";
            public static readonly string NoInspection = "입력된 결과가 없습니다.";
            public static readonly string CheckNotComplete = "점검이 필요한 항목이 존재 합니다.";

            /// <summary>
            /// The $ applies only to the first literal; none of the pieces has a hole, so the
            /// joined text is used as written.
            /// </summary>
            public static readonly string NoticeDateFormClose = $"지정된 통보 일자가 검진 일자 또는 판정 일자 보다 빠릅니다.\r\n" +
                                                                                            "미 수정 시 추후 청구에 문제가 발생 할 수 있습니다.\r\n" +
                                                                                            "변경 하지 않고 닫으시겠습니까?";
            public static readonly string ConfirmNoticeDateSave = "수정사항이 저장되지 않았습니다. 저장 하시겠습니까?";

            /// <summary>
            /// The minimum of three items is stated only in the text; SelectionNotEnoughMessage
            /// below states a minimum of one.
            /// </summary>
            public static readonly string ColumnVisibleLength = "최소 3개 항목은 선택하셔야 합니다.";
            public static readonly string SelectionNotEnoughMessage = "1개 이상의 항목을 선택 해야 합니다.";

            /// <summary>
            /// Error texts. InvalidConnectionString is a format string with two holes, and NotFound
            /// is plain English, unlike the rest.
            /// </summary>
            public static class Errors
            {
                public static readonly string BasicErrorMsg = "오류가 발생하였습니다.";
                /// <summary>
                /// Names the INI file DBServer.ini in its text; the key names used for the
                /// connection settings are in Literals (DbmsKind, CommLinks, EngineName).
                /// </summary>
                public static readonly string DbServerIniFileNotFound = "의사랑 데이터베이스 연결 설정 정보(DBServer.ini)를 조회할 수 없습니다.";
                public static readonly string FailToFindAlromexInstallPath = "의사랑2000 설치 경로를 찾을 수 없습니다";
                /// <summary>
                /// Format string: {0} is the engine name and {1} the comm links, labelled in the
                /// text by the same names as Literals.EngineName and Literals.CommLinks.
                /// </summary>
                public static readonly string InvalidConnectionString = "DB연결 문자열을 만들지 못했습니다. (EngineName:{0}, CommLinks:{1})";
                public static readonly string InvalidBirthday = "생일은 현재날짜보다 빨라야 합니다.";
                /// <summary>
                /// Says the type argument T must be an enum type.
                /// </summary>
                public static readonly string MustBeEnumType = "인자값 T는 반드시 Enum type 이어야 합니다.";
                public static readonly string FileNotFound = "파일이 존재하지 않습니다.";
                public static readonly string FolderNotFound = "폴더가 존재하지 않습니다.";
                public static readonly string FailChangeSchema = "테이블을 변경 하는 중에 오류가 발생하였습니다. 의사랑 프로그램을 모두 종료하신 후 툴을 재 실행하여 주시기 바랍니다.";
                public static readonly string FailFillTable = "의사랑 데이터를 입력 하는 중에 오류가 발생하였습니다. (주)예시소프트나 담당 영업사원에게 연락바랍니다.";
                public static readonly string NotFound = "Not found";
                /// <summary>
                /// Two lines: a failed database connection, then a request to start the database
                /// server.
                /// </summary>
                public static readonly string FailToConnectAlromexDb =
                    "의사랑DB 접속에 실패하였습니다.\r\n의사랑 DB Server를 실행해 주세요.";

                
                public static readonly string InvalidArgumentValue = "매개변수의 값이 잘못되었습니다.";
                public static readonly string UnknownFile = "알 수 없는 파일입니다.";
                public static readonly string FailToGetDdocdocQuestionnaire = "모바일 문진 결과를 가져올 수 없습니다.";
                public static readonly string NoHospitalInfo = "병원정보를 확인할 수 없습니다.";
                public static readonly string NoCheckup = "검진정보를 확인할 수 없습니다.";
                public static readonly string MakeConsentImageFileFail = "동의서 이미지파일을 불러오는데 실패하였습니다.";
                public static readonly string AvocadoAuthNumber = "인증번호가 맞지 않습니다. 다시 확인해 주세요.";

                /// <summary>
                /// Ends in a question about opening the installation page, so it needs a Yes/No
                /// dialog.
                /// </summary>
                public static readonly string AdobeReaderNotInstall = $"Acrobat Reader가 설치 되어 있지 않습니다.\r\n" +
                                                                      $"Acrobat Reader 설치 홈페이지로 이동하시겠습니까? \r\n" +
                                                                      $"※ Acrobat Reader가 설치되어 있어야 연동이 가능합니다.";

                /// <summary>
                /// The second piece starts with a space, which shows as a leading space on that
                /// line.
                /// </summary>
                public static readonly string AvocadoPrinterNotInstall = $"AVOCADO 전용 프린터가 설치되어 있지 않습니다.\r\n" +
                    $" AVOCADO 전용 프린터를 설치 후 진행해 주세요\r\n" +
                    $"설치 문의는 AVOCADO 서비스 센터로 연락해 주세요";

                public static readonly string AvocadoProcessNotFound = $"AVOCADO 프로그램이 실행중이지 않습니다. \r\n" +
                    $"AVOCADO 프로그램을 실행하고, 진행해 주세요";

                public static readonly string AvocadoNotConnect = $"AVOCADO와 연결이 되지 않습니다.\r\n" +
                    $"AVOCADO 프로그램을 로그인 또는 설치 상태를 확인해주세요";
                /// <summary>
                /// Not interpolated; the three pieces join into one three-line message with no
                /// holes.
                /// </summary>
                public static readonly string CheckupReceipt = "의사랑 검진 접수 연동 파일에 문제가 발생하였습니다.\r\n" +
                                                               "프로그램 종료 후 재실행하여도 동일 문제 발생시\r\n" +
                                                               "서비스 센터로 연락해 주세요.";

            }
        }

        /// <summary>
        /// Short words for dialog captions: cancel, caution, confirm, error and information.
        /// </summary>
        public static class MessageCaptions
        {
            public static readonly string Cancel = "취소";
            public static readonly string Caution = "주의";
            public static readonly string Confirm = "확인";
            public static readonly string Error = "오류";
            public static readonly string Information = "정보";
        }

        /// <summary>
        /// Text values that are compared or written as they stand, so changing one changes what is
        /// matched.
        /// </summary>
        public static class Literals
        {
            public static readonly string UBRSServiceCode = "CHECKUPv2";
            /// <summary>
            /// The four letters NULL as text, not a null reference; string.IsNullOrEmpty on it
            /// returns false.
            /// </summary>
            public static readonly string NullString = "NULL";
            /// <summary>
            /// Same text as FOptionKeys.Finale; the two are separate constants.
            /// </summary>
            public static readonly string Finale = "FINALE";
            public static readonly string CheckupV1EnglishName = "Checkup";
            /// <summary>
            /// ChangeSchema pairs with ChangeSchemaType and FillTable with FillTableType; each pair
            /// is a short name and a longer descriptive text containing spaces.
            /// </summary>
            public static readonly string ChangeSchema = "ChangeSchema";
            public static readonly string ChangeSchemaType = "Executed Change Schema Query Version";
            public static readonly string FillTable = "FillTable";
            public static readonly string FillTableType = "Fill Table Query Executed Version";
            /// <summary>
            /// The parentheses are part of the text, so it can be appended to a name as it stands.
            /// </summary>
            public static readonly string LifeTurningPoint = "(생애전환)";
            public static readonly string OccultBloodExam = "분변잠혈";
            /// <summary>
            /// Inside Literals, the simple name Colonoscopy refers to this string field, not to the
            /// nested class Constants.Colonoscopy; code in this class that needs the class must
            /// qualify it.
            /// </summary>
            public static readonly string Colonoscopy = "내시경";
            public static readonly string BasicVitalSign = "BasicVitalSign";
            public static readonly string GroupVitalSign = "GroupVitalSign";
            /// <summary>
            /// A single letter E, kept as a string.
            /// </summary>
            public static readonly string EndString = "E";

            /// <summary>
            /// Claim kind codes as strings: "0" not claimed, then "1" to "3" for the cancer
            /// variants below.
            /// </summary>
            public static readonly string NotClaim = "0";
            public static readonly string Cancer = "1";
            public static readonly string NationalCancer = "2";

            public static readonly string MedicaidCancer = "3";

            /// <summary>
            /// Korean words for no findings, none, begin, end, failure, skip and success, compared
            /// or shown as written.
            /// </summary>
            public static readonly string NoOpinion = "해당사항 없음";
            public static readonly string Absence = "없음";
            public static readonly string Begin = "시작";
            public static readonly string End = "종료";
            public static readonly string Failure = "실패";
            public static readonly string Skip = "스킵";
            public static readonly string Success = "성공";
            
            /// <summary>
            /// Questionnaire answer code compared as a string, not a number.
            /// </summary>
            public static readonly string CurrentSmoker = "3";
            public static readonly string AddConsentTitle = "동의서 양식 선택";
            /// <summary>
            /// Dialog filter in "description|patterns" form with one pair, so the dialog offers a
            /// single entry. The patterns are upper case, but Windows file-name matching ignores
            /// case, so lower-case extensions are also listed.
            /// </summary>
            public static readonly string ImageFilter = @"이미지파일( *.bmp; *.jpg; *.png; *.jpeg) | *.BMP; *.JPG; *.PNG; *.JPEG";
            
            /// <summary>
            /// Key names whose text must match the stored entries exactly; the field name and the
            /// text differ in case (DbmsKind and "DBMSKind").
            /// </summary>
            public static readonly string DbmsKind = "DBMSKind";
            public static readonly string CommLinks = "CommLinks";
            public static readonly string EngineName = "EngineName";

            public static readonly string HostName = "HostName";
            public static readonly string PgHostIpAddress = "PGHostIpAddress";
            public static readonly string PgHostName = "PGHostName";
            public static readonly string PgPort = "PGPort";
            /// <summary>
            /// A file name with its .exe extension, unlike AdobeProcessName below, which is a
            /// process name.
            /// </summary>
            public static readonly string AlromexRunnerFileName = "TYSRRunner.exe";
            /// <summary>
            /// Differs from Uris.CheckupV2Manager, which has "CHECKUPv2" in front; the two are
            /// separate names.
            /// </summary>
            public static readonly string CheckupManager = "CheckupManager";

            /// <summary>
            /// Module id kept as a string.
            /// </summary>
            public static readonly string CheckupManagerModuleId = "4";
            public static readonly string AvocadoKey = "Avocado";
            /// <summary>
            /// Given without ".exe", the form Process.GetProcessesByName expects; adding the
            /// extension would match no process.
            /// </summary>
            public static readonly string AdobeProcessName = "AcroRd32";

            public static readonly string Loading = "불러오는 중...";
            public static readonly string UBRSError = "UBRS 오류";
            public static readonly string AddConsent = "동의서 등록";

            /// <summary>
            /// Registry value names read under the Uris.Registry keys; the text, not the field
            /// name, is what is looked up.
            /// </summary>
            public static class Registry
            {
                public static readonly string InstallPath = "InstallPath";
                /// <summary>
                /// The field name and the stored value name differ; "YoyangNum" is the name that
                /// must exist in the registry.
                /// </summary>
                public static readonly string HospitalID = "YoyangNum";
                /// <summary>
                /// Pairs with Programs.LiveServiceInitialRunVersion, the four-part value used when
                /// nothing is recorded under this name.
                /// </summary>
                public static readonly string RunVersion = "RunVersion";
                public static readonly string Version = "Version";
                public static readonly string BuildDateTime = "BuildDateTime";
                public static readonly string Configuration = "Configuration";
            }
        }

        /// <summary>
        /// An HTML line break. A "\n" from Symbols.NewLine is treated as ordinary whitespace when
        /// HTML is rendered, so text placed into an HTML view needs this instead.
        /// </summary>
        public static class Html
        {
            public static readonly string NewLine = "<br />";
        }

        public static class YesOrNo
        {
            // Y/N
            public static readonly string Yes = "Y";
            /// <summary>
            /// The Y/N scheme, compared as upper-case strings.
            /// </summary>
            public static readonly string No = "N";

            // 1/2
            public static readonly string YesNumber = "1";
            public static readonly string NoNumber = "2";

            // 2/1
            public static readonly string YesNumTwo = "2";
            /// <summary>
            /// YesNumTwo and NoNumber are both "2" with opposite meanings, as are NoNumOne and
            /// YesNumber with "1"; the field being read decides which pair applies.
            /// </summary>
            public static readonly string NoNumOne = "1";

            /// <summary>
            /// Entries pair by position with NoStrings ("Y"/"N", "1"/"2", ...). These lists follow
            /// the 1 = yes scheme, so a "2" from a field using YesNumTwo would be read as no.
            /// </summary>
            public static readonly string[] YesStrings = { "Y", "1", "O", "T", "유", "가" };

            /// <summary>
            /// Array.IndexOf and Contains on string arrays use ordinal, case-sensitive equality, so
            /// "y" or "n" in lower case match neither list. "O" and "X" here are the same text as
            /// Symbols.O and Symbols.X.
            /// </summary>
            public static readonly string[] NoStrings = { "N", "2", "X", "F", "무", "부" };
        }

        public static class Numbers
        {
            /// <summary>
            /// Distinct from QueryError (-1), so a zero result can be told apart from a failed
            /// query.
            /// </summary>
            public static readonly int IntendedQueryError = 0;
            /// <summary>
            /// The general failure result, kept apart from IntendedQueryError so a zero can mean a
            /// deliberate outcome.
            /// </summary>
            public static readonly int QueryError = -1;
            public static readonly int TableLocked = 50001;
            /// <summary>
            /// Upper bound on examinees per claim file; it fills {0} in Messages.MaxClaimOver.
            /// </summary>
            public static readonly int ClaimMaxCount = 400;
            /// <summary>
            /// Multiplies a percent into a zoom factor, e.g. 125 * 0.01 = 1.25.
            /// </summary>
            public static readonly double ZoomFactorScale = 0.01;
            /// <summary>
            /// Same value as the Win32 SW_HIDE show-window command.
            /// </summary>
            public static readonly int ShowWindowHide = 0;
            public static readonly int ConsentWidth = 2000;
        }

        /// <summary>
        /// Char counterparts of several Symbols members, for APIs such as string.Split and IndexOf
        /// that take a char.
        /// </summary>
        public static class Characters
        {
            public static readonly char Dash = '-';
            /// <summary>
            /// This is the null character, not a line break; NewLine below is '\n'.
            /// </summary>
            public static readonly char EndOfLine = '\0';
            /// <summary>
            /// Splitting on this character separates a key from its value:
            /// "key=value".Split(Characters.Equal) yields "key" and "value"; a value that itself
            /// contains '=' splits into more parts.
            /// </summary>
            public static readonly char Equal = '=';
            public static readonly char NewLine = '\n';
            public static readonly char Pipe = '|';
            public static readonly char Point = '.';
            public static readonly char Slash = '/';
        }

        /// <summary>
        /// String counterparts of several Characters members; Symbols.Dash and Characters.Dash are
        /// the same symbol as string and char.
        /// </summary>
        public static class Symbols
        {
            public static readonly string Comma = ",";
            public static readonly string Dash = "-";
            /// <summary>
            /// A single asterisk, kept apart from the other symbols by its name.
            /// </summary>
            public static readonly string DirtyMark = "*";
            public static readonly string NewLine = "\n";
            public static readonly string O = "O";
            public static readonly string Point = ".";
            public static readonly string Question = "?";

            public static readonly string SquareBracketOpen = "[";
            public static readonly string SquareBracketClose = "]";

            /// <summary>
            /// A lone brace inside a string.Format format string throws a FormatException, so these
            /// must not be concatenated into a format string unless doubled.
            /// </summary>
            public static readonly string CurlyBracketOpen = "{";
            public static readonly string CurlyBracketClose = "}";

            /// <summary>
            /// One double-quote character; wrapping a path as DoubleQuotes + path + DoubleQuotes
            /// keeps a path with spaces as one command-line argument.
            /// </summary>
            public static readonly string DoubleQuotes = "\"";

            public static readonly string X = "X";

            /// <summary>
            /// HTML text: in an HTML view the &amp;nbsp entities render as non-breaking spaces
            /// around the ◈ mark, while in a plain text control they show literally.
            /// </summary>
            public static readonly string Separator = "&nbsp&nbsp◈&nbsp&nbsp";
        }

        /// <summary>
        /// Option names matched as text. UseCheckupPayment is in mixed case while most others are
        /// upper case, and the UBRS keys are in camel case, so each must be kept exactly as
        /// written.
        /// </summary>
        public static class FOptionKeys
        {
            public static readonly string Finale = "FINALE";
            public static readonly string DatabaseEndYear = "DATABASE END YEAR";
            public static readonly string DatabaseBeginYear = "DATABASE BEGIN YEAR";
            public static readonly string UseGumjin = "USE GUMJIN";
            public static readonly string GroupVitalUse = "GROUP VITAL USE";
            public static readonly string UseCheckupPayment = "Use Checkup Payment";
            public static readonly string UseDdocdocCheckup = "USE DDOCDOC CHECKUP";
            public static readonly string UseNewChart = "USE LINKAGE NEWCHART FIRST";
            public static readonly string UBRSServerIP = "UBRSServerIP";
            public static readonly string UBRSServerPort = "UBRSServerPort";
            public static readonly string UBRSUbDocDir = "UBRSubdocDirectory";
            /// <summary>
            /// Format string: {0} is filled in before the option is read.
            /// </summary>
            public static readonly string CheckupInquery = @"CHECKUP INQUIRY {0}";
            /// <summary>
            /// Format string like CheckupInquery: {0} is filled in before the option name is used.
            /// </summary>
            public static readonly string CheckupSave = @"CHECKUP SAVE {0}";
        }

        public static class Encounter
        {
            public static readonly int DefaultDisRegSplitterCount = 8;
        }

        /// <summary>
        /// Sizes for the navigation buttons. The font family is named in Korean; if it is not
        /// installed, GDI+ substitutes a default family rather than throwing.
        /// </summary>
        public static class NavBtn
        {
            /// <summary>
            /// One Font instance is shared by every nav button and stays alive for the process, so
            /// callers must not dispose it.
            /// </summary>
            public static readonly Font FontNormal = new Font("굴림", 9, FontStyle.Bold);
            public static readonly int Height = 36;
            /// <summary>
            /// Pixel widths added when sizing a nav button around its image and text.
            /// </summary>
            public static readonly int WidthToleranceImage = 41;
            public static readonly int NarrowLetterWidth = 5;
        }

        /// <summary>
        /// These strings must equal the Name of controls on the main form; renaming a control
        /// without changing the matching string makes the look-up fail to find it.
        /// </summary>
        public static class ControlName
        {
            public static readonly string MainFormPnlCenter = "pnlCenter";
            public static readonly string MainFormTitleBar = "pnlTitleBar";
            public static readonly string MainFormPnlMain = "pnlMain";
            public static readonly string MainFormPnlMenu = "pnlMenu";
            public static readonly string MainFormBtnLogout = "btnLogout";
            public static readonly string MainFormBtnZoomIn = "btnZoomIn";
            public static readonly string MainFormLblZoomFactor = "lblZoomFactor";
            public static readonly string MainFormBtnZoomOut = "btnZoomOut";
            public static readonly string MainFormFlpTitle = "flpTitle";
            public static readonly string MainFormLblUserInfo = "lblUserInfo";
            /// <summary>
            /// Must match the control's Name exactly, since look-ups by name are case sensitive.
            /// </summary>
            public static readonly string MainFromBtnExaminee = "btnExaminee";
            /// <summary>
            /// Unlike the names above it, this one has no MainForm prefix in its field name.
            /// </summary>
            public static readonly string FlpTitleControlZone = "flpTitleControlZone";
        }

        public static class Labels
        {
            /// <summary>
            /// The leading space is part of the label text.
            /// </summary>
            public static readonly string DarkModeOn = " 다크모드 ON";
            public static readonly string DarkModeOff = " 다크모드 OFF";
        }

        /// <summary>
        /// No leading dot. Concatenation needs Symbols.Point between name and extension, so
        /// "report" + Symbols.Point + FileExtension.PDF gives "report.pdf"; Path.ChangeExtension
        /// accepts it with or without the dot.
        /// </summary>
        public static class FileExtension
        {
            public static readonly string HTML = "html";
            public static readonly string PDF = "pdf";
        }

        public static class ViewerIniKey
        {
            /// <summary>
            /// Section and key names in the viewer INI file; the viewer must use the same names
            /// when reading them back.
            /// </summary>
            public static readonly string DefaultSection = "DefaultSection";
            public static readonly string FormWidth = "FormWidth";
            public static readonly string FormHeight = "FormHeight";
            public static readonly string FormX = "FormX";
            public static readonly string FormY = "FormY";
            public static readonly string IsDarkMode = "IsDarkMode";
            public static readonly string ZoomFactor = "ZoomFactor";
        }

        public static class Date
        {
            /// <summary>
            /// Inclusive ranges: months from FirstMonth to LastMonth and days from FirstDay to
            /// LastDay.
            /// </summary>
            public static readonly int FirstMonth = 1;
            public static readonly int LastMonth = 12;
            public static readonly int FirstDay = 1;
            /// <summary>
            /// Upper bound only; it does not check the day against the month.
            /// </summary>
            public static readonly int LastDay = 31;
        }

        /// <summary>
        /// Names for the Ddocdoc link: a table name, command names, INI paths with their sections
        /// and keys, and launch values.
        /// </summary>
        public static class Ddocdoc
        {
            public static readonly string DdocdocCheckupTableName = "DdocdocCheckup";

            /// <summary>
            /// Command names sent as text; they must match the receiver's command names exactly.
            /// </summary>
            public static readonly string RequestQuestionnaireCommand = "GetCheckupQuestionnaireResult";
            public static readonly string RequestSendResultCommand = "SendCheckupResult";

            public static readonly string DdocdocAgentIp = "127.0.0.1";
            /// <summary>
            /// GetAlromexPath runs once, when any Ddocdoc member is first touched. An exception there
            /// surfaces as a TypeInitializationException, and every member of this class stays
            /// unusable for the process.
            /// </summary>
            public static readonly string DdocdocAgentIniFilePathName = $@"{AlromexPathUtil.GetAlromexPath()}\IniFiles\Ddocdoc.ini";
            public static readonly string PortSection = "DdocdocPaymentAgent";
            public static readonly string PortKey = "Port";
            /// <summary>
            /// Each of the three INI and executable paths calls GetAlromexPath separately, so it
            /// runs three times during initialisation.
            /// </summary>
            public static readonly string SeverSettingIniFilePathName = $@"{AlromexPathUtil.GetAlromexPath()}\IniFiles\ServerSettings.ini";
            public static readonly string ServerSettingSection = "ServerSetting";
            public static readonly string IsRealServerKey = "IsRealServer";

            public static readonly string ALROMEXChromeFilePathName = $@"{AlromexPathUtil.GetAlromexPath()}\Exe\ALROMEXChrome.exe";
            public static readonly string ALROMEXChromeKey = "AlromexCheckupQuestionnaire";
            public static readonly string ALROMEXChromeTitle = "똑닥 건강검진 문진표 웹 뷰어";
            /// <summary>
            /// Module number as text, separate from Literals.CheckupManagerModuleId "4".
            /// </summary>
            public static readonly string ALROMEXChromeModule = "3";
            /// <summary>
            /// Window handle "0" is passed as text.
            /// </summary>
            public static readonly string ALROMEXChromeWindowHandle = "0";
        }

        /// <summary>
        /// Standard code strings. The arrays are readonly only as references: any caller can change
        /// an element, and the change is seen by every later reader.
        /// </summary>
        public static class StandardCodes
        {
            public static readonly string OccultBloodExam = "D0319";
            public static readonly string OccultBloodExamQuantitativeOld = "D0314";
            public static readonly string OccultBloodExamQuantitative = "D0320";
            public static readonly string HepatitisBAntigenNormal = "D7001";
            public static readonly string HepatitisBAntigenPrecise = "D7015";
            public static readonly string HepatitisBAntigenNuclear = "D7016";
            public static readonly string HepatitisBAntibodyNormal = "D7002";
            public static readonly string HepatitisBAntibodyPrecise = "D7018";
            public static readonly string HepatitisBAntibodyNuclear = "D7019";
            public static readonly string Uroscopy = "D2251";
            public static readonly string HepatitisCAntibodyNormal = "D7005";
            public static readonly string HepatitisCAntibodyPrecise = "D7026";
            public static readonly string HepatitisCAntibodyNuclear = "D7027";
            /// <summary>
            /// Static readonly fields are initialised in textual order. This array reads Uroscopy
            /// and the hepatitis fields declared above it, so it must stay below them or those
            /// entries will be null. The same applies to ColorectalCancer.
            /// </summary>
            public static readonly string[] GeneralFirst =
            {
                "D000205", "D3022", "D2611", "D2613", "D2263", "D2614", "D2280", "D1860", "D1850",
                "D1890", Uroscopy, HepatitisBAntigenNormal, HepatitisBAntigenPrecise, HepatitisBAntigenNuclear,
                HepatitisBAntibodyNormal, HepatitisBAntibodyPrecise, HepatitisBAntibodyNuclear,
                HepatitisCAntibodyNormal, HepatitisCAntibodyPrecise, HepatitisCAntibodyNuclear
            };

            /// <summary>
            /// Three codes, including the older quantitative code, so a look-up against this array
            /// accepts either quantitative code.
            /// </summary>
            public static readonly string[] ColorectalCancer =
            {
                OccultBloodExam, OccultBloodExamQuantitativeOld, OccultBloodExamQuantitative
            };

            /// <summary>
            /// A one-element array, so the same membership check used for the other groups works
            /// here.
            /// </summary>
            public static readonly string[] LiverCancer =
            {
                "D2420"
            };
        }

        /// <summary>
        /// The field is not readonly, so the whole array can be replaced as well as its elements
        /// changed, and every reader sees the change.
        /// </summary>
        public static class CommonObject
        {
            /// <summary>
            /// The enum values are boxed as object. Look-ups must compare with Equals (as
            /// Array.IndexOf and Contains do), because == on object compares references. Statuses
            /// not listed here count as completed.
            /// </summary>
            public static object[] NonCompletedStatus = new object[]
            {
                    CheckupStatusTypes.None,
                    CheckupStatusTypes.Receive,
                    CheckupStatusTypes.ReceiveModified,
                    CheckupStatusTypes.Input,
                    CheckupStatusTypes.Questionnaire,
                    CheckupStatusTypes.QuestionnaireComplete
            };
        }

        public static class Themes
        {
            /// <summary>
            /// Dark and Light do not have the same members; Light has extras (MainBackColor2,
            /// InfoText2, TableHeaderBackColor, ...). Code that switches themes needs a value for
            /// each member it reads in both.
            /// </summary>
            public static class Dark
            {
                /// <summary>
                /// Same value as ControlBackColor1; the two are kept as separate members.
                /// </summary>
                public static readonly Color MainBackColor = FromArgb(45, 45, 48);
                /// <summary>
                /// Colors built by FromArgb with three arguments have full alpha.
                /// </summary>
                public static readonly Color ControlBackColor1 = FromArgb(45, 45, 48);
                public static readonly Color ControlBackColor2 = FromArgb(93, 93, 93);
                public static readonly Color ControlBackColor3 = FromArgb(80, 80, 80);
                /// <summary>
                /// A named color; an equality check against a FromArgb color with the same RGB
                /// returns false, because Color equality also compares whether the color is named.
                /// </summary>
                public static readonly Color ControlForeColor1 = LightGray;

                public static readonly Color PlainText = FromArgb(209, 210, 211);
                public static readonly Color PlainText2 = Silver;
                public static readonly Color PlainText2OverColor = DimGray;
                public static readonly Color InfoText = FromArgb(255, 218, 185);

                public static readonly Color ButtonBackColor = DimGray;

                public static readonly Color NavBtnBackColorNormal = FromArgb(70, 70, 70);
                public static readonly Color NavBtnForeColorNormal = White;
                public static readonly Color NavBtnBackColorActivated = FromArgb(60, 60, 60);
                public static readonly Color NavBtnForeColorActivated = FromArgb(250, 236, 173);

                public static readonly Color ListReSizerBackColor = FromArgb(60, 60, 60);
                public static readonly Color CheckupListBtnBackColor = FromArgb(40, 40, 40);

                public static readonly Color MenuButtonBackColor = FromArgb(39, 39, 39);
                public static readonly Color MenuButtonForeColor = FromArgb(111, 159, 235);
                public static readonly Color MenuButtonBorderColor = FromArgb(88, 108, 140);

                public static readonly Color SaveButtonBackColor = FromArgb(92, 145, 237);
                public static readonly Color SaveButtonForeColor = White;

                public static readonly Color PnlBackColor = FromArgb(190, 190, 190);

                public static readonly Color BottomLineColor = FromArgb(88, 108, 140);
            }

            /// <summary>
            /// Light lists ControlBackColor4 and ControlBackColor6, which Dark does not have.
            /// </summary>
            public static class Light
            {
                public static readonly Color MainBackColor = FromArgb(92, 147, 238);
                public static readonly Color MainBackColor2 = White;
                public static readonly Color MainBackColor3 = WhiteSmoke;
                public static readonly Color ControlBackColor1 = FromArgb(173, 216, 230);
                public static readonly Color ControlBackColor2 = WhiteSmoke;
                public static readonly Color ControlBackColor3 = Bisque;
                public static readonly Color ControlBackColor4 = LightBlue;
                /// <summary>
                /// Same RGB as WhiteSmoke (245, 245, 245) but built by FromArgb, so
                /// ControlBackColor6 == WhiteSmoke is false; compare ToArgb() values when only the
                /// color matters.
                /// </summary>
                public static readonly Color ControlBackColor6 = FromArgb(245, 245, 245);
                public static readonly Color ControlForeColor1 = WhiteSmoke;

                public static readonly Color PlainText = Black;
                public static readonly Color PlainText2 = DimGray;
                public static readonly Color PlainText2OverColor = BurlyWood;
                public static readonly Color InfoText = Indigo;
                public static readonly Color InfoText2 = Khaki;

                public static readonly Color ButtonBackColor = DodgerBlue;

                public static readonly Color NavBtnBackColorNormal = FromArgb(207, 221, 246);
                public static readonly Color NavBtnForeColorNormal = FromArgb(66, 66, 66);
                public static readonly Color NavBtnBackColorActivated = FromArgb(92, 147, 238);
                /// <summary>
                /// Same RGB as White, but built by FromArgb, so it is not equal to White under ==.
                /// </summary>
                public static readonly Color NavBtnForeColorActivated = FromArgb(255, 255, 255);

                public static readonly Color ListReSizerBackColor = FromArgb(216, 227, 254);
                public static readonly Color CheckupListBtnBackColor = FromArgb(92, 146, 238);

                public static readonly Color MenuButtonBackColor = FromArgb(213, 229, 254);
                public static readonly Color MenuButtonForeColor = FromArgb(65, 98, 154);
                public static readonly Color MenuButtonBorderColor = FromArgb(92, 146, 238);

                /// <summary>
                /// The same RGB in both themes, so switching themes leaves the save button
                /// background unchanged.
                /// </summary>
                public static readonly Color SaveButtonBackColor = FromArgb(92, 145, 237);
                public static readonly Color SaveButtonForeColor = White;

                public static readonly Color PnlBackColor = FromArgb(216, 227, 255);

                public static readonly Color BottomLineColor = Gainsboro;
                /// <summary>
                /// Only Light defines this, so reading it while the dark theme is active returns
                /// the light value.
                /// </summary>
                public static readonly Color TableHeaderBackColor = FromArgb(212, 242, 252);
            }
        }

        public static class Hepatitis
        {
            /// <summary>
            /// Result codes are strings: "1" negative, "2" positive.
            /// </summary>
            public static class Result
            {
                public static readonly string Negative = "1";
                public static readonly string Positive = "2";
            }
        }

        /// <summary>
        /// Code values for colonoscopy fields; ExamPlace lists "0" and "2" only.
        /// </summary>
        public static class Colonoscopy
        {
            public static class ExamPlace
            {
                public static readonly string None = "0";
                public static readonly string In = "2";
            }

            public static class Opinion
            {
                /// <summary>
                /// Const values are copied into every calling assembly at compile time. Changing a
                /// const here takes effect only after the callers are rebuilt; the static readonly
                /// fields are read at run time.
                /// </summary>
                public const string Normal = "1";
                public const string Etc = "5";
            }
        }

        public static class OccultBlood
        {
            public static class ExamMethod
            {
                /// <summary>
                /// Method codes "1" and "2"; they reuse the same text as ExamResult below but
                /// belong to a different field.
                /// </summary>
                public static readonly string Qualitative = "1";
                public static readonly string Quantitative = "2";
            }

            /// <summary>
            /// Same text as Hepatitis.Result: "1" negative, "2" positive.
            /// </summary>
            public static class ExamResult
            {
                public static readonly string Negative = "1";
                public static readonly string Positive = "2";
            }

            /// <summary>
            /// Judgment codes 6 and 7 are separate from ExamResult 1 and 2 and must not be mixed
            /// with them.
            /// </summary>
            public static class Judgment
            {
                public static readonly string BloodNegative = "6";
                public static readonly string BloodPositive = "7";
            }
        }

        /// <summary>
        /// Single-letter suffixes, "O" for outpatient and "I" for inpatient; "O" matches Symbols.O
        /// in text only.
        /// </summary>
        public static class Affixes
        {
            public static class Postfix
            {
                public static readonly string Outpatient = "O";
                public static readonly string Inpatient = "I";
            }
        }

        /// <summary>
        /// Exam method codes "1" to "3"; the Opinion codes below are const, so a change needs
        /// callers rebuilt.
        /// </summary>
        public static class UpperGastrointestinography
        {
            public static class ExamMethod
            {
                public static readonly string Direct = "1";
                public static readonly string CRDR = "2";
                public static readonly string FullPacs = "3";
            }

            public static class Opinion
            {
                public const string None = "0";
                public const string Normal = "1";
                /// <summary>
                /// Etc is "9" here but "5" in Colonoscopy.Opinion; each code belongs to its own
                /// field.
                /// </summary>
                public const string Etc = "9";
            }
        }

        public static class AddressZone
        {
            public static class DefaultStyle
            {
                /// <summary>
                /// CSS values with units, written into style attributes as they stand.
                /// </summary>
                public const string AddressZoneHeight = "360px";
                public const string AddressHeight = "340px";
                public const string AddressFontSize = "14px";
                public const string AddressLineHeight = "14pt";

                /// <summary>
                /// Sizes and offsets for the draggable boxes; the Send and Receive positions are
                /// separate left/top pairs.
                /// </summary>
                public const string DraggableHeight = "115px";
                public const string DraggableWidth = "250px";
                public const string DraggableSendLeft = "120px";
                public const string DraggableSendTop = "210px";
                public const string DraggableReceiveLeft = "8px";
                public const string DraggableReceiveTop = "8px";
            }
        }

        /// <summary>
        /// The same text as Models.GeneralFirst and Pages.GeneralFirst, but a separate constant;
        /// changing one leaves the others unchanged.
        /// </summary>
        public static class AutomaticIds
        {
            public const string GeneralFirst = "GeneralFirst";
            public const string OccultBloodExam = "OccultBloodExam";
        }

        public static class ClaimFile
        {
            /// <summary>
            /// Matches the start of a claim file name only, since there is no closing anchor, so an
            /// extension or other trailing text still passes. The fixed part is 8 + 1 + 5 + 1 + 4 +
            /// 1 + 6 + 1 + 2 = 29 characters, the same count WrongFile quotes. The first three
            /// groups allow letters and digits; the last two allow digits only.
            /// </summary>
            public const string FilePattern = "^[a-zA-Z0-9]{8}_[a-zA-Z0-9]{5}_[a-zA-Z0-9]{4}_[0-9]{6}_[0-9]{2}";
            /// <summary>
            /// No holes, so it is shown as written; the 29 in the text matches the fixed length
            /// FilePattern checks.
            /// </summary>
            public const string WrongFile = "청구파일 파일명 형식이 아닙니다.\r\n청구파일명 부여규칙(29자):XXXXXXXX_9999X_9999_YYMMDD_99";
            public const string NoneDevelopedType = "개발되지 않은 검진 유형입니다.";
            public const string JsonError = "JSON 형식의 파일이 아닙니다.";
            /// <summary>
            /// Format string: {0} is the path, on the line after "\n".
            /// </summary>
            public const string NotFoundClaimJsonFile = "청구양식관련 파일을 찾을 수 없습니다.\n경로: {0}";

            // 검진 유형
            public const int CheckupTypePosition = 17;
            /// <summary>
            /// Positions are zero-based. FilePattern puts the second group at 9-13 and the third at
            /// 15-18, so for "AAAAAAAA_B1C2D_E3F4_000000_00", Substring(17, 2) returns "F4" (the
            /// last two characters of the third group). A string shorter than 19 characters makes
            /// Substring throw ArgumentOutOfRangeException, so the name should match FilePattern
            /// first.
            /// </summary>
            public const int CheckupTypeLength = 2;

            // 청구 버전
            public const int ClaimVersionPosition = 9;
            /// <summary>
            /// With the same example name, Substring(9, 2) returns "B1", the first two characters
            /// of the second group.
            /// </summary>
            public const int ClaimVersionLength = 2;

            /// <summary>
            /// GeneralResult and CancerResult are both "2", and both questionnaires are "4". The
            /// category number alone cannot tell general from cancer; the claim type decides which
            /// set applies.
            /// </summary>
            public static class JsonCategoryNumber
            {
                public const string GeneralResult = "2";
                public const string GeneralQuestionnaire = "4";
                public const string LifeStyle = "3";

                public const string CancerResult = "2";
                public const string CancerQuestionnaire = "4";
            }

            /// <summary>
            /// Korean names for the general questionnaire, general checkup, lifestyle, cancer
            /// questionnaire and cancer checkup statements.
            /// </summary>
            public static class StatementKorName
            {
                public const string GeneralQuestionnaire = "일반검진문진";
                public const string GeneralResult = "일반검진";
                public const string LifeStyle = "생활습관";

                public const string CancerQuestionnaire = "암검진문진";
                public const string CancerResult = "암검진";
            }
        }


        /// <summary>
        /// Same text as OccultBlood.Judgment ("6" and "7") but a different field; each comparison
        /// must use the constant for the field being read.
        /// </summary>
        public static class ColonBiospyResult
        {
            public const string Cancer = "6";
            public const string Etc = "7";
        }

        /// <summary>
        /// Model names used as text keys. Several match Pages (GeneralFirst, StomachCancer), but
        /// the questionnaire keys differ: QuestionnaireGeneral here versus GeneralQuestionnaire in
        /// Pages.
        /// </summary>
        public static class Models
        {
            public const string Settings = "Settings";
            public const string DefaultValue = "DefaultValue";
            public const string SisSetting = "SisSetting";
            public const string SmtpSetting = "SmtpSetting";
            public const string AvocadoAuth = "AvocadoAuth";
            public const string AddressZone = "AddressZone";

            public const string GeneralFirst = "GeneralFirst";
            public const string GeneralSecond = "GeneralSecond";

            public const string StomachCancer = "StomachCancer";
            public const string ColorectalCancer = "ColorectalCancer";
            public const string LiverCancer = "LiverCancer";

            public const string CervicalCancer = "CervicalCancer";
            public const string BreastCancer = "BreastCancer";

            public const string QuestionnaireGeneral = "QuestionnaireGeneral";
            public const string QuestionnaireLifeStyle = "QuestionnaireLifeStyle";
            public const string CancerQuestionnaire = "CancerQuestionnaire";
        }

        /// <summary>
        /// Together these indices form one position space, 0-35: General uses 0-11, 34 and 35, and
        /// Cancer uses 12-33. A new index must not reuse a number from the other class, or two
        /// order items would map to the same slot.
        /// </summary>
        public static class OrderJsonIndex
        {
            /// <summary>
            /// Cancer indices run 12 to 33 in blocks: Stomach 13-17, Colorectal 18-23, LiverFirst
            /// 24-26, LiverSecond 27-29, Breast 30-31, Cervical 32-33. The nested classes are
            /// declared in a different order from their numbers, so the next free number has to be
            /// read off the values, not from the last class listed.
            /// </summary>
            public static class Cancer
            {
                public const int CommonAdministrationCost = 12;

                public static class Breast
                {
                    public const int BurdenRate = 30;
                    public const int ScanningMethod = 31;
                }

                public static class Cervical
                {
                    public const int BurdenRate = 32;
                    public const int Cytoscopy = 33;
                }

                public static class Colorectal
                {
                    public const int BurdenRate = 18;
                    public const int OccultBloodExamMethod = 19;
                    public const int DoubleContrast = 20;
                    public const int PretreatmentMaterial = 21;
                    public const int Forceps = 22;
                    public const int Biopsy = 23;
                }

                public static class LiverFirst
                {
                    public const int BurdenRate = 24;
                    public const int Ultrasonography = 25;
                    public const int AlphaFetoprotein = 26;
                }

                public static class LiverSecond
                {
                    public const int BurdenRate = 27;
                    public const int Ultrasonography = 28;
                    public const int AlphaFetoprotein = 29;
                }

                public static class Stomach
                {
                    public const int BurdenRate = 13;
                    public const int UGI = 14;
                    public const int Gastroscopy = 15;
                    public const int Forceps = 16;
                    public const int Biopsy = 17;
                }
            }

            /// <summary>
            /// General runs 0 to 11 in sequence, then continues at 34 and 35 after the cancer
            /// block; its next index would be 36.
            /// </summary>
            public static class General
            {
                public const int AdministrationCost = 0;
                public const int ChestRadiationScanType = 1;
                public const int Uroscopy = 2;
                public const int Hemanalysis = 3;
                public const int Dyslipidemia = 4;
                public const int HepatitisBTypeAntigenType = 5;
                public const int HepatitisBTypeAntibodyType = 6;
                public const int BoneDensityMethod = 7;
                public const int CognitiveImpairment = 8;
                public const int MentalHealth = 9;
                public const int LifeStyle = 10;
                public const int OldManPhysicalFunction = 11;
                public const int HepatitisCTypeAntibodyType = 34;
                public const int EarlyPsychosis = 35;
            }
        }

        /// <summary>
        /// Page names. LiverCancer has First, Second, FirstHalf and SecondHalf variants, each a
        /// separate string.
        /// </summary>
        public static class Pages
        {
            public const string BreastCancer = "BreastCancer";
            public const string CancerQuestionnaire = "CancerQuestionnaire";
            public const string CervicalCancer = "CervicalCancer";
            public const string ColorectalCancer = "ColorectalCancer";
            public const string GeneralFirst = "GeneralFirst";
            public const string GeneralQuestionnaire = "GeneralQuestionnaire";
            public const string GeneralSecond = "GeneralSecond";
            public const string LiverCancer = "LiverCancer";
            public const string LiverCancerFirst = "LiverCancerFirst";
            public const string LiverCancerSecond = "LiverCancerSecond";
            public const string LiverCancerFirstHalf = "LiverCancerFirstHalf";
            public const string LiverCancerSecondHalf = "LiverCancerSecondHalf";
            public const string StomachCancer = "StomachCancer";
        }

        public static class Print
        {
            /// <summary>
            /// A Korean printer name; Messages.AvocadoPrint and the other Avocado texts refer to
            /// the same printer.
            /// </summary>
            public const string AvocadoPrinterName = "아보카도";

            /// <summary>
            /// Element ids inside the print HTML; each must match an id in the page exactly.
            /// Medicaid variants are separate ids.
            /// </summary>
            public static class DivId
            {
                public const string AddressZone = "AddressZone";

                public const string GeneralFirstAdvice = "GeneralFirstAdvice";
                public const string MedicaidGeneralFirstAdvice = "MedicaidGeneralFirstAdvice";
                public const string GeneralFirstResult = "GeneralFirstResult";
                public const string MedicaidGeneralFirstResult = "MedicaidGeneralFirstResult";
                public const string CardiovascularRisk = "CardiovascularRisk";
                public const string DepressionOvercome = "DepressionOvercome";
                public const string EarlyPsychosisPrevention = "EarlyPsychosisPrevention";
                public const string HepatitisCNotice = "HepatitisCNotice";
                public const string LifeStyleEvaluation = "LifeStyleEvaluation";
                public const string SmokingPrescription = "SmokingPrescription";
                public const string DrinkingPrescription = "DrinkingPrescription";
                public const string ExercisePrescription = "ExercisePrescription";
                public const string NutritionPrescription = "NutritionPrescription";
                public const string ObesityPrescription = "ObesityPrescription";

                public const string StomachCancer = "StomachCancer";
                public const string ColorectalCancer = "ColorectalCancer";
                public const string LiverCancer = "LiverCancer";
                public const string BreastCancer = "BreastCancer";
                public const string CervicalCancer = "CervicalCancer";

            }
        }

        /// <summary>
        /// Field-specific code values, grouped by the field each belongs to, so the same name can
        /// carry different codes.
        /// </summary>
        public static class Values
        {
            public static class BreastCancer
            {
                public static class ScanningMethod
                {
                    /// <summary>
                    /// FullPacs is "3" here but "4" for the chest scan type below; each code
                    /// belongs to its own field.
                    /// </summary>
                    public const string FullPacs = "3";
                }
            }

            public static class GeneralFirst
            {
                public static class ChestRadiationScanType
                {
                    public const string FullPacs = "4";
                }
            }
        }

        public static class VitalKey
        {
            /// <summary>
            /// An int, unlike the string keys below.
            /// </summary>
            public const int BasicVitalId = 0;
            /// <summary>
            /// String keys for vital values; the text must match the stored key exactly.
            /// </summary>
            public const string Height = "Height";
            public const string Weight = "Weight";
            public const string LeftSight = "LeftSight";
            public const string RightSight = "RightSight";
            public const string LeftHearing = "LeftHearing";
            public const string RightHearing = "RightHearing";
            public const string Waist = "Waist";
            public const string MaxBloodPressure = "MaxBloodPressure";
            public const string MinBloodPressure = "MinBloodPressure";
        }

        public static class Years
        {
            /// <summary>
            /// Kept as strings for comparison against year fields stored as text.
            /// </summary>
            public const string Y2017 = "2017";
            public const string Y2018 = "2018";
            public const string Y2019 = "2019";
            public const string Y2020 = "2020";
            public const string Y2021 = "2021";
            public const string Y2022 = "2022";
            public const string Y2023 = "2023";
            public const string Y2024 = "2024";
            /// <summary>
            /// Four-digit strings of equal length, so an ordinal string comparison orders them the
            /// same way as the numbers they spell.
            /// </summary>
            public const string Y2025 = "2025";
        }
    }
}
