/*
 * Passes a user, patient, name, visit and date to the native ExecuteExamResultInterface in
 * IMInterface.dll and returns that function's boolean result.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static class IMInterfaceUtil
    {
        [DllImport("IMInterface.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        private static extern bool ExecuteExamResultInterface(StringBuilder userid, StringBuilder cno, StringBuilder patientName, StringBuilder wno, StringBuilder jsdate);

        public static bool CallAlromexResultViewer(string userid, string patientNumber, string patientName, string visitNumber, string jsDate)
        {
           // Each string is copied into a new StringBuilder, which the marshaller passes as a
           // writable ANSI buffer.
           return ExecuteExamResultInterface(new StringBuilder(userid), new StringBuilder(patientNumber), new StringBuilder(patientName), new StringBuilder(visitNumber), new StringBuilder(jsDate));
        }
    }
}
