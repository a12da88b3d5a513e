// Stand-in for the host EMR's programs that the check-up program starts: ALROMEXChrome.exe (the EMR's
// browser, showing the Ddocdoc questionnaire), Exe\FwChart.exe and Chart\AlromexChart.exe (the chart
// rooms), the CHECKUPv2Manager viewers, Install_CHECKUPv2Manager.exe and Tool\TCertificateN.exe. The same
// program is copied under each of those names. It does none of their work: it records how it was called
// in "{its own file}.log", one line per start with the arguments separated by tabs, and exits.
using System;
using System.IO;
using System.Reflection;

namespace NorlaDor.Alromex.Checkup2.Stubs
{
    public static class EmrProgram
    {
        public static void Main(string[] args)
        {
            File.AppendAllText(Assembly.GetEntryAssembly().Location + ".log", string.Join("\t", args) + Environment.NewLine);
        }
    }
}
