// Stand-in for Adobe Reader (AcroRd32.exe), which AdobePdfPrintUtil starts as `AcroRd32.exe /t "<pdf>" "<printer>"`
// to print a PDF without showing it. It hands the file to the print system (CUPS `lp`) for that printer.
// `AcroRd32.exe --register` puts its path where AdobePdfPrintUtil looks for Reader (the App Paths registry key),
// as Reader's installer does.
using System;
using System.Diagnostics;
using System.Reflection;
using Microsoft.Win32;

namespace AdobeReader
{
    public static class Program
    {
        private const string AppPathsKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";

        public static int Main(string[] args)
        {
            if (args.Length == 1 && args[0] == "--register")
            {
                using (var key = Registry.LocalMachine.CreateSubKey(AppPathsKey))
                {
                    key.SetValue(string.Empty, Assembly.GetEntryAssembly().Location);
                }

                return 0;
            }

            if (args.Length != 3 || args[0] != "/t")
            {
                Console.Error.WriteLine("usage: AcroRd32.exe /t <pdf> <printer> | --register");
                return 1;
            }

            using (var process = Process.Start(new ProcessStartInfo("lp", $"-d \"{args[2]}\" \"{args[1]}\"") { UseShellExecute = false }))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
