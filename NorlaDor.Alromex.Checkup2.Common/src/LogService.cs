using System;
using System.IO;
using System.Text;

namespace NorlaDor.Alromex.Checkup2.Common
{
    /// <summary>
    /// The program's log: one text file a day in the Log folder beside the program.
    /// </summary>
    public sealed class LogService
    {
        #region Fields

        private static readonly Lazy<LogService> _instance = new Lazy<LogService>(() => new LogService());

        private readonly object _lock = new object();

        #endregion

        #region Properties

        public static LogService Instance => _instance.Value;

        /// <summary>
        /// Folder the log files are written to.
        /// </summary>
        public string LogDirectory { get; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        #endregion

        #region Constructor

        private LogService()
        {
        }

        #endregion

        #region Methods

        public void Error(Exception ex)
        {
            Write("ERROR", ex?.ToString());
        }

        public void Error(string message)
        {
            Write("ERROR", message);
        }

        public void Info(string message)
        {
            Write("INFO", message);
        }

        public void Debug(string message)
        {
            Write("DEBUG", message);
        }

        private void Write(string level, string message)
        {
            try
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(LogDirectory);
                    var path = Path.Combine(LogDirectory, $"{DateTime.Now:yyyyMMdd}.log");
                    File.AppendAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}{Environment.NewLine}", Encoding.UTF8);
                }
            }
            catch (IOException)
            {
                // A log that can't be written must not stop the program.
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        #endregion
    }
}
