// Stand-in for the outside SMTP server that FormSendEmail and the SMTP settings test mail send through.
// It listens on loopback only, offers STARTTLS (the program always sets EnableSsl) and AUTH LOGIN/PLAIN,
// and keeps every mail it receives as an .eml file in its mail folder so that it can be read back.
// Its certificate comes from setup.sh, which also makes this machine trust it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace SmtpStandIn
{
    /// <summary>
    /// Loopback SMTP server: EHLO, STARTTLS, AUTH, MAIL, RCPT, DATA, RSET, NOOP, QUIT.
    /// </summary>
    public class SmtpStandInServer : IDisposable
    {
        /// <summary>
        /// Latin-1 keeps every byte of an 8-bit message as one character, so a saved mail has the bytes that were sent.
        /// </summary>
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private readonly TcpListener _listener;
        private readonly X509Certificate2 _certificate;

        public SmtpStandInServer(int port, string pfxFile, string mailFolder)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _certificate = new X509Certificate2(pfxFile, string.Empty, X509KeyStorageFlags.Exportable);
            MailFolder = mailFolder;
            Directory.CreateDirectory(mailFolder);
        }

        public string MailFolder { get; }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public void Start()
        {
            _listener.Start();
            Task.Run(AcceptLoop);
        }

        /// <summary>
        /// The stored mails, oldest first: headers X-StandIn-User, X-StandIn-From and X-StandIn-To, then the mail as sent.
        /// </summary>
        public List<string> GetMails()
        {
            return Directory.GetFiles(MailFolder, "*.eml").OrderBy(x => x).Select(x => File.ReadAllText(x, Latin1)).ToList();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private async Task AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }

                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                Stream stream = client.GetStream();
                var isTls = false;
                string user = null, from = null;
                var to = new List<string>();

                try
                {
                    Write(stream, "220 localhost SMTP stand-in ready");
                    string line;
                    while ((line = ReadLine(stream)) != null)
                    {
                        var command = line.Split(' ')[0].ToUpperInvariant();
                        var argument = line.Length > command.Length ? line.Substring(command.Length + 1) : string.Empty;

                        switch (command)
                        {
                            case "EHLO":
                            case "HELO":
                                Write(stream, isTls ? "250-localhost\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME" : "250-localhost\r\n250-STARTTLS\r\n250 8BITMIME");
                                break;
                            case "STARTTLS":
                                Write(stream, "220 Ready to start TLS");
                                var sslStream = new SslStream(stream);
                                sslStream.AuthenticateAsServer(_certificate, false, SslProtocols.Tls | SslProtocols.Tls11 | SslProtocols.Tls12, false);
                                stream = sslStream;
                                isTls = true;
                                break;
                            case "AUTH":
                                user = Authenticate(stream, argument, isTls);
                                break;
                            case "MAIL":
                                if (user == null)
                                {
                                    Write(stream, "530 Authentication required");
                                    break;
                                }

                                from = Address(argument);
                                to.Clear();
                                Write(stream, "250 OK");
                                break;
                            case "RCPT":
                                to.Add(Address(argument));
                                Write(stream, "250 OK");
                                break;
                            case "DATA":
                                Write(stream, "354 End data with <CR><LF>.<CR><LF>");
                                Save(user, from, to, ReadData(stream));
                                Write(stream, "250 OK queued");
                                break;
                            case "RSET":
                            case "NOOP":
                                Write(stream, "250 OK");
                                break;
                            case "QUIT":
                                Write(stream, "221 Bye");
                                return;
                            default:
                                Write(stream, "502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                }
            }
        }

        /// <summary>
        /// AUTH PLAIN [initial] or AUTH LOGIN; any user and password are taken, but only over TLS.
        /// </summary>
        private static string Authenticate(Stream stream, string argument, bool isTls)
        {
            if (!isTls)
            {
                Write(stream, "530 Must issue a STARTTLS command first");
                return null;
            }

            var parts = argument.Split(' ');
            string user;
            if (parts[0].ToUpperInvariant() == "PLAIN")
            {
                if (parts.Length < 2)
                {
                    Write(stream, "334 ");
                }

                var plain = Encoding.UTF8.GetString(Convert.FromBase64String(parts.Length > 1 ? parts[1] : ReadLine(stream))).Split('\0');
                user = plain.Length > 1 ? plain[1] : null;
            }
            else
            {
                Write(stream, "334 VXNlcm5hbWU6");
                user = Encoding.UTF8.GetString(Convert.FromBase64String(ReadLine(stream)));
                Write(stream, "334 UGFzc3dvcmQ6");
                ReadLine(stream);
            }

            Write(stream, "235 Authentication successful");
            return user;
        }

        private void Save(string user, string from, List<string> to, string data)
        {
            var fileName = Path.Combine(MailFolder, $"{DateTime.Now:yyyyMMddHHmmssfff}_{Guid.NewGuid():N}.eml");
            File.WriteAllText(fileName, $"X-StandIn-User: {user}\r\nX-StandIn-From: {from}\r\nX-StandIn-To: {string.Join(", ", to)}\r\n{data}", Latin1);
        }

        private static string Address(string argument)
        {
            var start = argument.IndexOf('<');
            var end = argument.IndexOf('>');
            return start >= 0 && end > start ? argument.Substring(start + 1, end - start - 1) : argument.Substring(argument.IndexOf(':') + 1).Trim();
        }

        /// <summary>
        /// The message up to the line holding a single dot, with dot-stuffing undone.
        /// </summary>
        private static string ReadData(Stream stream)
        {
            var data = new StringBuilder();
            string line;
            while ((line = ReadLine(stream)) != null && line != ".")
            {
                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
            }

            return data.ToString();
        }

        /// <summary>
        /// Reads one line byte by byte, so nothing past it is taken from the stream before STARTTLS.
        /// </summary>
        private static string ReadLine(Stream stream)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n')
                {
                    return Latin1.GetString(bytes.ToArray()).TrimEnd('\r');
                }

                bytes.Add((byte)b);
            }

            return bytes.Count > 0 ? Latin1.GetString(bytes.ToArray()) : null;
        }

        private static void Write(Stream stream, string reply)
        {
            var bytes = Latin1.GetBytes(reply + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
        }
    }
}
