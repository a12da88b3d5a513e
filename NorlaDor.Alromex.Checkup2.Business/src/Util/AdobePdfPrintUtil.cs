/*
 * Prints a PDF silently by launching the Adobe Reader or Acrobat executable found in the registry
 * with its /t switch. It then watches the named local print queue to judge whether a job was
 * spooled and drained. Running Adobe processes are killed first, and up to two launch attempts are
 * made. Each attempt polls the queue every 100 ms until a job has appeared and the queue is empty
 * again, or the wait budget runs out. Any exception is logged and turns into a false result.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Printing;
using System.Threading;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;


namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static class AdobePdfPrintUtil
    {
        /// <summary>
        /// Adobe Reader를 이용하여 PDF파일을 지정된 프린터에 출력합니다.
        /// </summary>
        /// <param name="printerName">프린터 이름</param>
        /// <param name="pdfFile">PDF 파일명</param>
        /// <param name="waitTimeInSecond">최대 대기시간(초)</param>
        /// <returns></returns>
        public static bool Print(string printerName, string pdfFile, int waitTimeInSecond)
        {
            try
            {
                // Counts polling ticks across both attempts and is used only in the timeout log
                // message.
                int prllogcount = 0;
                bool printState = false;
                int tryCount = 0;
                // Wait budget in 100 ms polling ticks: a waitTimeInSecond of 30 gives 300 ticks.
                int waitTimeInPrll = waitTimeInSecond * 10;

                // The Reader key is tried first and the Acrobat key only when it is absent; the
                // key's unnamed default value is read as the executable path.
                var registryKey = Registry.LocalMachine.OpenSubKey(Uris.Registry.AcrobatReaderRegistryKey)
                               ?? Registry.LocalMachine.OpenSubKey(Uris.Registry.AcrobatRegistryKey);

                string acrobatExePath = registryKey?.GetValue(string.Empty).ToString();

                // These throws are caught below, so callers get false and a logged error rather
                // than an exception.
                if (!File.Exists(pdfFile))
                    throw new Exception("PrintFile Not Exists");
                if (acrobatExePath == null)
                    throw new Exception("Adobe Reader Not Found");
                if (String.IsNullOrWhiteSpace(printerName))
                    throw new Exception("Printer Name IS NULL");

                // 출력 전에 Adobe Reader 강제 종료
                var acrobatProcesses = Process.GetProcesses().Where(clsProcess => clsProcess.ProcessName.StartsWith(Literals.AdobeProcessName)).ToArray();
                // Kills every process whose name starts with the Adobe prefix, including instances
                // this method did not start.
                foreach (var p in acrobatProcesses)
                {
                    p.Kill();
                }
                
                // At most two attempts. An attempt that times out, or where Reader was not
                // responding, leaves printState false and triggers the retry.
                while (tryCount++ < 2 && !printState)
                {
                    using (PrintServer printServer = new LocalPrintServer()) // Default printer server(이 PC)를 가져옴
                    {
                        PrintQueue printQueue = printServer.GetPrintQueue(printerName);
                        printQueue.Refresh(); // 현재 프린터 상태를 업데이트함


                        int iTimeOut = 0;
                        bool bPrintStarted = false;
                        bool bTimedOut = false;

                        // Quotes are stripped from the file and printer names so they cannot break
                        // the quoting of the /t arguments.
                        using (Process process = new Process
                        {
                            StartInfo = new ProcessStartInfo()
                            {
                                Verb = "print",
                                FileName = acrobatExePath,
                                Arguments = "/t \"" + pdfFile.Replace("\"", string.Empty) + "\" \"" + printerName.Replace("\"", string.Empty) + "\"",
                                CreateNoWindow = true,
                                ErrorDialog = false,
                                UseShellExecute = false,
                                WindowStyle = ProcessWindowStyle.Hidden
                            }
                        })
                        {
                            process.Start();
                            // If Reader is not responding right after start, this attempt skips
                            // polling and the process is not killed.
                            if (process.Responding)
                            {
                                DateTime dateTime = DateTime.Now;
                                do
                                {
                                    prllogcount++;
                                    Thread.Sleep(100);
                                    printQueue.Refresh();

                                    // 최대 대기시간 동안 인쇄가 끝나지 않는다면 프로그램 강제 종료 한다.

                                    if (++iTimeOut >= waitTimeInPrll)
                                    {
                                        // Hard limit, reached after waitTimeInPrll ticks of
                                        // roughly 100 ms each, whether or not a job ever appeared.
                                        bTimedOut = true;
                                        break;
                                    }

                                    if (bPrintStarted)
                                    {
                                        if ((DateTime.Now - dateTime).TotalSeconds > waitTimeInPrll)
                                        {
                                            LogService.Instance.Info(prllogcount + string.Format("회차 {0}초 대기후 종료", waitTimeInPrll / 10));
                                            bTimedOut = true;
                                            break;
                                        }
                                    }

                                    // 작업 시작이 될 때가지 시간 측정한다.
                                    if (!bPrintStarted && (printQueue.NumberOfJobs > 0 || printQueue.GetPrintJobInfoCollection().Any()))
                                    {
                                        // Any job on the queue counts, not only the one Reader
                                        // submitted. The timer restarts here when the first job is
                                        // seen.
                                        dateTime = System.DateTime.Now;
                                        bPrintStarted = true;
                                    }

                                } while(!bPrintStarted || printQueue.NumberOfJobs != 0 || printQueue.GetPrintJobInfoCollection().Any());

                                // Only a drained queue counts as success. Reader then gets three
                                // extra seconds before it is killed.
                                if (!bTimedOut)
                                {
                                    // 작업이 완게 되면 강제 종료하지 않고 잠시 기다린다.
                                    Thread.Sleep(3000);
                                    printState = true;
                                }

                                // Reader stays open after printing, so it is killed once the
                                // attempt ends, whether it succeeded or timed out.
                                if(!process.HasExited)
                                    process.Kill();
                            }
                        }
                    }
                }

                // True only if some attempt saw a job appear and the queue empty again within the
                // budget.
                return printState;
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
                return false;
            } 
        }
    }
}
