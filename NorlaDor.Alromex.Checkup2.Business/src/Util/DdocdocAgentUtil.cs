/*
 * Sends a request object as JSON over TCP to a local agent and returns the agent's JSON reply; the
 * agent's port comes from an ini file. The two public methods deserialize that reply into a
 * questionnaire response or a send-result response. Requests and replies are logged only when the
 * server-setting ini marks a test server. Any failure in the exchange yields an empty string,
 * which SendCheckupResultToDdocdoc turns into false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using NorlaDor.Alromex.Checkup2.Business.Model.DdocdocModel;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;
using NorlaDor.Alromex.Checkup2.Common.Helper;
using NorlaDor.Alromex.Checkup2.Common.Util;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
    public static class DdocdocAgentUtil
    {
        private static string GetDdocdocAgent(object request)
        {
            try
            {
                // When the server-setting file is missing, the buffer stays empty, so only an
                // explicit value of 0 counts as a test server.
                var sbServerType = new StringBuilder();
                // 의료기관(1), 테스트(0) 여부에 따라서 서버가 다름
                if (File.Exists(Ddocdoc.SeverSettingIniFilePathName))
                {
                    Win32.GetPrivateProfileString(Ddocdoc.ServerSettingSection, Ddocdoc.IsRealServerKey,
                        "",
                        sbServerType, 4,
                        Ddocdoc.SeverSettingIniFilePathName);
                }

                var isTestServer = sbServerType.ToString().In("0");


                var sbPort = new StringBuilder();
                Win32.GetPrivateProfileString(Ddocdoc.PortSection, Ddocdoc.PortKey,
                    "",
                    sbPort, 32,
                    Ddocdoc.DdocdocAgentIniFilePathName);

                // An empty or non-numeric port makes Convert.ToInt32 throw, and the catch then
                // returns an empty string.
                var tcpClient = new TcpClient(Ddocdoc.DdocdocAgentIp, Convert.ToInt32(sbPort.ToString()));

                // 테스트 서버(0) 인 경우 로그 찍기
                if (isTestServer)
                {
                    LogService.Instance.Info(
                    $"[DdocdocAgent({Ddocdoc.DdocdocAgentIp}:{sbPort})][Request]: {JsonConvert.SerializeObject(request, Formatting.Indented)}");
                }

                var jsonParams = JsonConvert.SerializeObject(request);
                // Requests and replies are both encoded and decoded with Encoding.Default.
                var byteParams = Encoding.Default.GetBytes(jsonParams);

                var networkStream = tcpClient.GetStream();
                networkStream.Write(byteParams, 0, byteParams.Length);

                var bytesResponse = new byte[102400];
                // Reads continue until the collected reply parses as complete JSON or the agent
                // closes the connection.
                var responseStream = new MemoryStream();
                var jsonResponse = string.Empty;
                int bytes;
                while ((bytes = networkStream.Read(bytesResponse, 0, bytesResponse.Length)) > 0)
                {
                    responseStream.Write(bytesResponse, 0, bytes);
                    // The whole buffer is decoded again on each pass, so a multi-byte character
                    // split across two reads is not broken. Read blocks until data arrives or the
                    // agent closes the connection.
                    jsonResponse = Encoding.Default.GetString(responseStream.ToArray());
                    if (IsCompleteJson(jsonResponse))
                    {
                        break;
                    }
                }

                networkStream.Close();
                tcpClient.Close();

                // 테스트 서버(0) 인 경우 로그 찍기
                if (isTestServer)
                {
                    LogService.Instance.Info(
                        $"[DdocdocAgent({Ddocdoc.DdocdocAgentIp}:{sbPort})][Response]: {jsonResponse}");
                }

                return jsonResponse;
            }
            catch (Exception e)
            {
                LogService.Instance.Error(e);
                return string.Empty;
            }
        }

        /// <summary>
        /// True when the text read so far parses as one whole JSON value.
        /// </summary>
        private static bool IsCompleteJson(string text)
        {
            try
            {
                // Truncated text throws JsonReaderException, so the read loop goes on.
                JToken.Parse(text);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }

        public static DdocdocQuestionnaireResponse GetDdocdocQuestionnaire(DdocdocQuestionnaireRequest request)
        {
            LiveUpdateUtil.WriteUsageInformation(UsageInformationTypes.검진통합포털문진조회, "");
            // Usage is recorded before the agent is contacted, so it is logged even when the call
            // fails.
            return JsonConvert.DeserializeObject<DdocdocQuestionnaireResponse>(GetDdocdocAgent(request));
        }

        public static bool SendCheckupResultToDdocdoc(DdocdocSendResultRequest request)
        {
            var resultMessage = GetDdocdocAgent(request);

            if (string.IsNullOrWhiteSpace(resultMessage))
            {
                return false;
            }

            // Otherwise the result flag of the reply is returned.
            return JsonConvert.DeserializeObject<DdocdocSendResultEmailResponse>(resultMessage).result;
        }
    }
}
