// Stand-in for System.Printing (the WPF print-queue API, absent in Mono), with the members AdobePdfPrintUtil calls.
// A print queue is the system's (CUPS) queue of that name; its jobs are the lines of `lpstat -o` whose job id (the
// first column, "<queue>-<number>") names the queue as it is or percent-encoded, as CUPS lists a queue like 아보카도.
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

    public abstract class PrintSystemObject
    {
        public abstract void Refresh();
    }

    public class PrintQueue : PrintSystemObject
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
        public override void Refresh()
        {
            _jobs.Clear();
            try
            {
                using (var process = Process.Start(new ProcessStartInfo("lpstat", "-o") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    string line;
                    while ((line = process.StandardOutput.ReadLine()) != null)
                    {
                        var id = line.Split(' ')[0];
                        var queue = id.Substring(0, Math.Max(id.LastIndexOf('-'), 0));
                        if (queue == Name || queue == Uri.EscapeDataString(Name))
                        {
                            _jobs.Add(new PrintSystemJobInfo());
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
    }
}
