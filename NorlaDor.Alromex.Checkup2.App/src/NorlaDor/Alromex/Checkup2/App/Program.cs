/*
 * Starts the WinForms application. It looks for other processes with the same name and, after the
 * user confirms, kills them. It then applies settings, ensures the WebView2 runtime is present,
 * records a login usage entry, and runs FormMain, passing the three command-line arguments through
 * only when exactly three are given. Any exception that escapes these steps is logged and Main
 * returns.
 */
using NPOI.HSSF.Util;
using System;
using NorlaDor.Alromex.Checkup2.App.View;
using NorlaDor.Alromex.Checkup2.App.View.Forms;
using NorlaDor.Alromex.Checkup2.Business.Service;
using NorlaDor.Alromex.Checkup2.Common;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.App
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // 현재 시작했는지 확인합니다. 이미 시작했다면 한번더 실행할지 확인 후 실행합니다. 
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToUpper());

                // The lookup includes this process, so a length above one means at least one other
                // instance is running. Declining the prompt exits before any UI starts.
                if (processes.Length > 1)
                {
                    if (MsgBox.Confirm(Constants.Messages.AlreadyExecuted) != System.Windows.Forms.DialogResult.Yes)
                        return;

                    // 프로그램 종료전에 이미 실행된 프로세스는 차례로 종료
                    foreach (var item in processes)
                    {
                        try
                        {
                            // Skips the current process so only the other instances are killed. A
                            // failure to kill one is logged and the loop moves on to the next.
                            if (item.Id != System.Diagnostics.Process.GetCurrentProcess().Id)
                                item.Kill();
                        }
                        catch (Exception ex)
                        {
                            LogService.Instance.Error(ex);
                        }
                    }
                }

                System.Windows.Forms.Application.EnableVisualStyles();
                System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

                // Settings are applied before the WebView2 check, the usage record and the main
                // form.
                AppSettingsProvider.ApplyProvider(App.Properties.Settings.Default);

                //WebView2 Runtime 설치여부 확인 및 설치
                WebView2InstallHelper.InstallWebview2Runtime();
                LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.Login, "");

                // 인자값이 3개가 아닌 경우
                if (args.Length != 3)
                {
                    // Zero, one, two, or more than three arguments all open the form with no
                    // arguments, so any supplied values are ignored.
                    System.Windows.Forms.Application.Run(new FormMain());
                }
                // 인자값이 3개인 경우: 기초 검사 : PC 설문, 설문 검사, 설문 검사 모바일
                else
                {
                    System.Windows.Forms.Application.Run(new FormMain(args[0], args[1], args[2]));
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }
    }
}
