/*
 * Makes sure the WebView2 runtime is present before it is used. A registry probe decides whether
 * it is installed; if it is not, the installer at Constants.Uris.WebView2Installer is run, either
 * as it stands or after first downloading it to that same path. Both public methods block on the
 * installer process until it exits.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;
using NorlaDor.Alromex.Checkup2.Common;

namespace NorlaDor.Alromex.Checkup2.Common.Helper
{
    public static class WebView2InstallHelper
    {
        /// <summary>
        /// Picks the 64-bit or 32-bit registry view to match the OS, trying LocalMachine first and
        /// CurrentUser second. The runtime counts as installed only when the key exists and has a
        /// "pv" value.
        /// </summary>
        private static bool IsInstallWebview2Runtime()
        {
            string subkey;
            RegistryKey key;

            if (Environment.Is64BitOperatingSystem)
            {
                subkey = @"SOFTWARE\WOW6432Node\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(subkey);

                if (key == null)
                {
                    subkey = @"Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
                    key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry64).OpenSubKey(subkey);
                }
            }
            else
            {
                subkey = @"SOFTWARE\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
                key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(subkey);

                if (key == null)
                {
                    subkey = @"Software\Microsoft\EdgeUpdate\Clients\{F3017226-FE2A-4295-8BDF-00C3A9A7E4C5}";
                    key = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, RegistryView.Registry32).OpenSubKey(subkey);
                }
            }

            return key?.GetValue("pv") != null;
        }

        public static void InstallWebview2Runtime()
        {
            if (IsInstallWebview2Runtime())
            {
                return;
            }

            // Process.Start can return null, in which case ?. skips the wait; otherwise the
            // calling thread blocks until the installer exits.
            Process.Start(Constants.Uris.WebView2Installer)?.WaitForExit();
        }

        public async static Task DownloadAndInstallWebview2RuntimeAsync()
        {
            if (!IsInstallWebview2Runtime())
            {
                var isDownload = false;

                using (var wc = new WebClient())
                {
                    var uri = Constants.Uris.WebView2Installer;

                    // The flag is set only by this completion event, so the installer runs only
                    // after the download has reported completion.
                    wc.DownloadFileCompleted += delegate(object s, System.ComponentModel.AsyncCompletedEventArgs e)
                    {
                        isDownload = true;
                    };

                    await wc.DownloadFileTaskAsync("https://go.microsoft.com/fwlink/p/?LinkId=2124703", Constants.Uris.WebView2Installer);
                    
                    if (isDownload)
                    {
                        // uri and the download target are the same path, so this starts the file
                        // just written, with silent install arguments.
                        Process.Start(uri, " /silent /install")?.WaitForExit();
                    }
                }
            }
        }
    }
}
