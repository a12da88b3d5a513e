// Runs the SMTP stand-in (see SmtpStandInServer.cs) until Enter is pressed:
//   mono SmtpStandIn.exe <port> <certificate.pfx from setup.sh> <mail folder>
using System;

namespace SmtpStandIn
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var server = new SmtpStandInServer(int.Parse(args[0]), args[1], args[2]))
            {
                server.Start();
                Console.WriteLine($"SMTP stand-in on localhost:{server.Port}, mails in {server.MailFolder}");
                Console.ReadLine();
            }
        }
    }
}
