using System;
using System.IO;
using Microsoft.Win32;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
    /// <summary>
    /// Finds the install folder of the host EMR through the LiveService registry keys it leaves.
    /// </summary>
    public static class AlromexPathUtil
    {
        #region Constants

        private const string ToolFolderName = "Tool";

        #endregion

        #region Methods

        /// <summary>
        /// The EMR's install folder: the InstallPath value of the LiveService key (64bit node first, then 32bit).
        /// </summary>
        /// <exception cref="DirectoryNotFoundException">No key holds an install path.</exception>
        public static string GetAlromexPath()
        {
            foreach (var subKey in new[] { Constants.Uris.Registry.LiveServiceX64, Constants.Uris.Registry.LiveServiceX32 })
            {
                using (var key = Registry.LocalMachine.OpenSubKey(subKey))
                {
                    var installPath = key?.GetValue(Constants.Literals.Registry.InstallPath) as string;
                    if (!string.IsNullOrWhiteSpace(installPath))
                    {
                        return installPath.TrimEnd('\\', '/');
                    }
                }
            }

            throw new DirectoryNotFoundException(Constants.Messages.Errors.FailToFindAlromexInstallPath);
        }

        /// <summary>
        /// The EMR's Tool folder, where its helper programs such as the certificate tool stand.
        /// </summary>
        public static string GetAlromexToolPath()
        {
            return Path.Combine(GetAlromexPath(), ToolFolderName);
        }

        #endregion
    }
}
