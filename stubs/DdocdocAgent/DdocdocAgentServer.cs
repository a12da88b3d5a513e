// Stand-in for the Ddocdoc agent, the program of the host EMR that links the mobile (Ddocdoc)
// check-up questionnaire service. DdocdocAgentUtil talks to it over loopback TCP: one JSON request,
// one JSON reply, then the connection closes. This stand-in answers from questionnaire results kept
// in a folder, one file per reception id, and keeps the check-up results it is sent in the same way.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NorlaDor.Alromex.Checkup2.Stubs
{
    /// <summary>
    /// Questionnaire results are read from {store}\questionnaires\{receptionId}.json, an object with
    /// the reply fields commonQuestionnaireResult, commonCheckupResult, lifeStyleCheckupResult,
    /// cancerQuestionnaireResult and cancerCheckupResult. Results sent with SendCheckupResultToDdocdoc
    /// are written to {store}\results\{receptionId}.json.
    /// </summary>
    public class DdocdocAgentServer : IDisposable
    {
        #region Fields

        private readonly TcpListener _listener;
        private readonly string _storeDirectory;
        private Thread _thread;

        #endregion

        #region Constructor

        public DdocdocAgentServer(int port, string storeDirectory)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _storeDirectory = storeDirectory;
        }

        #endregion

        #region Start / Stop

        /// <summary>
        /// Reads the port from [DdocdocPaymentAgent] Port of the given Ddocdoc.ini, as the EMR's agent does.
        /// </summary>
        public static int ReadPort(string iniFilePathName)
        {
            var section = string.Empty;
            foreach (var line in File.ReadAllLines(iniFilePathName).Select(x => x.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2);
                }
                else if (section == "DdocdocPaymentAgent" && line.StartsWith("Port", StringComparison.OrdinalIgnoreCase) && line.Contains("="))
                {
                    return int.Parse(line.Substring(line.IndexOf('=') + 1).Trim());
                }
            }

            throw new InvalidDataException("[DdocdocPaymentAgent] Port is missing in " + iniFilePathName);
        }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "DdocdocAgent" };
            _thread.Start();
        }

        public void Dispose()
        {
            _listener.Stop();
        }

        private void Listen()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    // The listener was stopped.
                    return;
                }

                using (client)
                {
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (Exception e)
                    {
                        Console.Error.WriteLine(e);
                    }
                }
            }
        }

        #endregion

        #region Protocol

        /// <summary>
        /// The client writes its request once and does not close its side, so the request ends where
        /// the bytes read so far make a whole JSON object. Text goes both ways in Encoding.Default, as in
        /// DdocdocAgentUtil.
        /// </summary>
        private void Serve(NetworkStream stream)
        {
            var received = new MemoryStream();
            var buffer = new byte[8192];
            JObject request = null;
            while (request == null)
            {
                var count = stream.Read(buffer, 0, buffer.Length);
                if (count == 0)
                {
                    return;
                }

                received.Write(buffer, 0, count);
                try
                {
                    request = JObject.Parse(Encoding.Default.GetString(received.ToArray()));
                }
                catch (JsonReaderException)
                {
                    // Not whole yet.
                }
            }

            var reply = Encoding.Default.GetBytes(Answer(request).ToString(Formatting.None));
            stream.Write(reply, 0, reply.Length);
        }

        public JObject Answer(JObject request)
        {
            var receptionId = request.Value<string>("receptionId") ?? string.Empty;
            switch (request.Value<string>("command"))
            {
                case "GetCheckupQuestionnaireResult":
                    return GetCheckupQuestionnaireResult(request, receptionId);
                case "SendCheckupResultToDdocdoc":
                    var results = Path.Combine(_storeDirectory, "results");
                    Directory.CreateDirectory(results);
                    File.WriteAllText(Path.Combine(results, FileName(receptionId)), request.ToString());
                    return new JObject { ["result"] = true, ["receptionId"] = receptionId };
                default:
                    return Error(receptionId, 400, "BadRequest", "unknown command: " + request.Value<string>("command"));
            }
        }

        /// <summary>
        /// Each result comes back only when the request asks for it: the common result for any of the
        /// five common flags, the life-style result for any of the five habit flags, the cancer results
        /// for the cancer flag.
        /// </summary>
        private JObject GetCheckupQuestionnaireResult(JObject request, string receptionId)
        {
            var file = Path.Combine(_storeDirectory, "questionnaires", FileName(receptionId));
            if (receptionId.Length == 0 || !File.Exists(file))
            {
                return Error(receptionId, 404, "NotFound", "no questionnaire for reception " + receptionId);
            }

            var stored = JObject.Parse(File.ReadAllText(file));
            bool Asked(params string[] flags) => flags.Any(x => request.Value<bool?>(x) == true);

            var reply = new JObject { ["result"] = true, ["receptionId"] = receptionId };
            if (Asked("commonQuestionnaireResult", "commonDementiaScreeningQuestionnaireResult", "commonMentalHealthQuestionnaireResult",
                    "commonEarlyPsychosisQuestionnaireResult", "commonElderlyQuestionnaireResult"))
            {
                reply["commonQuestionnaireResult"] = Text(stored["commonQuestionnaireResult"]);
                reply["commonCheckupResult"] = Text(stored["commonCheckupResult"]);
            }

            if (Asked("smokingHabitQuestionnaireResult", "drinkingHabitQuestionnaireResult", "exerciseHabitQuestionnaireResult",
                    "nutritionHabitQuestionnaireResult", "obesityHabitQuestionnaireResult"))
            {
                reply["lifeStyleCheckupResult"] = Text(stored["lifeStyleCheckupResult"]);
            }

            if (Asked("cancerQuestionnaireResult"))
            {
                reply["cancerQuestionnaireResult"] = Text(stored["cancerQuestionnaireResult"]);
                reply["cancerCheckupResult"] = Text(stored["cancerCheckupResult"]);
            }

            return reply;
        }

        /// <summary>
        /// The reply carries each result as JSON text; a stored object is written out as such.
        /// </summary>
        private static string Text(JToken token)
        {
            return token == null || token.Type == JTokenType.Null ? null : token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
        }

        private static JObject Error(string receptionId, int status, string name, string message)
        {
            return new JObject
            {
                ["error"] = new JObject { ["status"] = status, ["name"] = name, ["message"] = message },
                ["result"] = false,
                ["receptionId"] = receptionId
            };
        }

        private static string FileName(string receptionId)
        {
            return string.Concat(receptionId.Select(x => Path.GetInvalidFileNameChars().Contains(x) ? '_' : x)) + ".json";
        }

        #endregion

        #region Main

        /// <summary>
        /// DdocdocAgent.exe {AlromexPath}\IniFiles\Ddocdoc.ini [store folder]; the store defaults to the
        /// DdocdocAgent folder beside IniFiles. Runs until the process is ended.
        /// </summary>
        public static void Main(string[] args)
        {
            var ini = Path.GetFullPath(args[0]);
            var store = args.Length > 1 ? args[1] : Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(ini)), "DdocdocAgent");
            using (var server = new DdocdocAgentServer(ReadPort(ini), store))
            {
                server.Start();
                Console.WriteLine("Ddocdoc agent stand-in on 127.0.0.1:" + ReadPort(ini) + ", store " + store);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        #endregion
    }
}
