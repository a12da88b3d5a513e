// Stand-in for MicrosoftEdgeWebview2Setup.exe, the WebView2 runtime installer that ships beside the program.
// The Edge runtime cannot be installed here; the stand-in "installs" the WebView2 stand-in (stubs/WebView2) by
// registering the runtime for the current user where installers register it: the EdgeUpdate client key of the
// runtime, value "pv" (its version). The program's WebView2InstallHelper looks it up there.
using System;
using Microsoft.Win32;

namespace MicrosoftEdgeWebview2Setup
{
    internal static class Program
    {
        private const string ClientKey = @"Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";

        private static int Main(string[] args)
        {
            using (var key = Registry.CurrentUser.CreateSubKey(ClientKey))
            {
                key.SetValue("pv", typeof(Program).Assembly.GetName().Version.ToString());
                key.SetValue("name", "Microsoft Edge WebView2 Runtime");
            }

            Console.WriteLine("WebView2 runtime registered for the current user.");
            return 0;
        }
    }
}
