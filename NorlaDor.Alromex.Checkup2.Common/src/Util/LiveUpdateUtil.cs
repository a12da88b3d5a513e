using System;
using System.Reflection;
using Microsoft.Win32;
using NorlaDor.Alromex.Checkup2.Common.Dic;

namespace NorlaDor.Alromex.Checkup2.Common.Util
{
    /// <summary>
    /// Talks to the NorlaDor LiveService updater through its registry key for this program
    /// (LiveService\Update\12): the usage values, the hospital number and the version shown to the
    /// user.
    /// </summary>
    public static class LiveUpdateUtil
    {
        #region Constants

        private static readonly DateTime BuildEpoch = new DateTime(2000, 1, 1);

        #endregion

        #region Methods

        /// <summary>
        /// Writes one usage value under its name in TypeValue.UsageInformationTypeName: the detail
        /// when one is given (a count, for example), else the current time. A failure is logged.
        /// </summary>
        public static void WriteUsageInformation(UsageInformationTypes usageInformationType, string detail)
        {
            if (!TypeValue.UsageInformationTypeName.TryGetValue(usageInformationType, out var name))
            {
                return;
            }

            WriteValue(name, string.IsNullOrEmpty(detail) ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") : detail);
        }

        /// <summary>
        /// Writes the hospital's institution number (YoyangNum) for the updater.
        /// </summary>
        public static void UpdateYoyangNum(string hospitalId)
        {
            WriteValue(Constants.Literals.Registry.HospitalID, hospitalId ?? string.Empty);
        }

        /// <summary>
        /// The four-part version of the program that was started.
        /// </summary>
        public static string GetEntryAssemblyVersion()
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version?.ToString()
                   ?? Constants.Programs.LiveServiceInitialRunVersion;
        }

        /// <summary>
        /// The build time that an automatic version number carries: the third part counts days
        /// since 2000-01-01 and the fourth two-second steps since midnight.
        /// </summary>
        public static DateTime GetBuildDateTime(string version)
        {
            if (!Version.TryParse(version, out var parsed) || parsed.Build < 0 || parsed.Revision < 0)
            {
                return BuildEpoch;
            }

            return BuildEpoch.AddDays(parsed.Build).AddSeconds(parsed.Revision * 2);
        }

        private static void WriteValue(string name, string value)
        {
            try
            {
                // The 64bit node is used when the updater made it, else the 32bit key.
                using (var key = Registry.LocalMachine.OpenSubKey(Constants.Uris.Registry.LiveServiceX64AlromexServer, true)
                                 ?? Registry.LocalMachine.CreateSubKey(Constants.Uris.Registry.LiveServiceX32AlromexServer))
                {
                    key.SetValue(name, value);
                }
            }
            catch (Exception ex)
            {
                LogService.Instance.Error(ex);
            }
        }

        #endregion
    }
}
