// Stand-in for System.Printing (the WPF print-queue API, absent in Mono), with the members AdobePdfPrintUtil calls.
// A print queue is the system's (CUPS) queue of that name; its jobs are the lines that `lpstat -o <queue>` prints.
// Mono loads it from the program folder by name; on Windows the real assembly in the GAC is used.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace System.Printing
{
    public class PrintServer : IDisposable
    {
        public PrintQueue GetPrintQueue(string printQueueName)
        {
            return new PrintQueue(printQueueName);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The print server of this machine.
    /// </summary>
    public class LocalPrintServer : PrintServer
    {
    }

    public class PrintQueue
    {
        private readonly List<PrintSystemJobInfo> _jobs = new List<PrintSystemJobInfo>();

        public PrintQueue(string name)
        {
            Name = name;
            Refresh();
        }

        public string Name { get; }

        public int NumberOfJobs => _jobs.Count;

        /// <summary>
        /// Reads the queue's pending jobs again; without a print system the queue is empty.
        /// </summary>
        public void Refresh()
        {
            _jobs.Clear();
            try
            {
                using (var process = Process.Start(new ProcessStartInfo("lpstat", $"-o \"{Name}\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    string line;
                    while ((line = process.StandardOutput.ReadLine()) != null)
                    {
                        if (line.Trim().Length > 0)
                        {
                            _jobs.Add(new PrintSystemJobInfo(line.Split(' ')[0]));
                        }
                    }

                    process.WaitForExit();
                }
            }
            catch (ComponentModel.Win32Exception)
            {
            }
        }

        public PrintJobInfoCollection GetPrintJobInfoCollection()
        {
            return new PrintJobInfoCollection(_jobs);
        }
    }

    public class PrintJobInfoCollection : IEnumerable<PrintSystemJobInfo>
    {
        private readonly List<PrintSystemJobInfo> _jobs;

        public PrintJobInfoCollection(IEnumerable<PrintSystemJobInfo> jobs)
        {
            _jobs = new List<PrintSystemJobInfo>(jobs);
        }

        public IEnumerator<PrintSystemJobInfo> GetEnumerator() => _jobs.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PrintSystemJobInfo
    {
        public PrintSystemJobInfo(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The job's id in the print system, e.g. "아보카도-12".
        /// </summary>
        public string Name { get; }
    }
}
