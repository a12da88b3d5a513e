/*
 * Wraps the native UBRSClient.dll to create a service on a file server and to check, download,
 * upload and delete files there. The server IP, port and directory are read once from Meta options
 * when the type is first used. Every call passes them along with the fixed
 * Literals.UBRSServiceCode, empty id, user and password strings, and option 0. A native result of
 * 0 means success. GetFile, PutFile and DeleteFile log any other code using GetErrorMsg and then
 * return it, while CreateUBRS and IsExistFile do not log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NorlaDor.Alromex.Checkup2.Business.Configuration;
using NorlaDor.Alromex.Checkup2.Common;
using static NorlaDor.Alromex.Checkup2.Common.Constants;

namespace NorlaDor.Alromex.Checkup2.Business.Util
{
	public static class UBRSUtil
	{
		#region Lib에서 제공
		/// <summary>
		/// Each import uses stdcall and CharSet.Ansi, so strings are marshalled as ANSI. The DLL is
		/// loaded on the first call, and that call throws if the DLL cannot be found.
		/// </summary>
		[DllImport(dllName: @"UBRSClient.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "UBRSCreateService")]
		private static extern int UBRSCreateService(string serverIp, ushort serverPort, string serviceCode, string directory, int allowAccessWeb);
		[DllImport(dllName: @"UBRSClient.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "UBRSGetFile")]
		private static extern int UBRSGetFile(string serverIp, ushort serverPort, string serviceCode, string path, string destPath, string id, int option, string userid, string pwd);
		[DllImport(dllName: @"UBRSClient.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "UBRSPutFile")]
		private static extern int UBRSPutFile(string serverIp, ushort serverPort, string serviceCode, string path, string srcFile, int mode, string retFolder, string id, int option, string userid, string pwd);
		[DllImport(dllName: @"UBRSClient.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "UBRSCheckFile")]
		private static extern int UBRSCheckFile(string serverIp, ushort serverPort, string serviceCode, string path, string id, int option, string userid, string pwd);
		[DllImport(dllName: @"UBRSClient.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi, EntryPoint = "UBRSDeleteFile")]
		private static extern int UBRSDeleteFile(string serverIp, ushort serverPort, string serviceCode, string path, string id, string userid, string pwd);
		#endregion

		#region 기본 값 설정
		/// <summary>
		/// Static fields are initialized in textual order, so ServerIp and ServerPort are set
		/// before GetServerDir runs. If any of them throws, for example because the port is not a
		/// number from 0 to 65535, the error surfaces as a TypeInitializationException and the
		/// class becomes unusable.
		/// </summary>
		private static readonly string ServerIp = Meta.GetFOption(FOptionKeys.UBRSServerIP).Value;
		private static readonly ushort ServerPort = Convert.ToUInt16(Meta.GetFOption(FOptionKeys.UBRSServerPort).Value);
		private static readonly string ServerDir = GetServerDir();
		private static string GetServerDir()
		{
			var value = Meta.GetFOption(Common.Constants.FOptionKeys.UBRSUbDocDir).Value;
			// The value is cut just after the first occurrence of Uris.UBRS: "A" + Uris.UBRS + "B"
			// keeps "A" + Uris.UBRS, and the service code is then combined onto it as a child
			// path. If the marker is absent, IndexOf returns -1 and only the first
			// Uris.UBRS.Length - 1 characters remain.
			var fileDir = value.Substring(0, value.IndexOf(Uris.UBRS, StringComparison.Ordinal) + Uris.UBRS.Length);
			return Path.Combine(fileDir, Literals.UBRSServiceCode);
		}
		#endregion

		#region Api
		public static int CreateUBRS()
		{
			// allowAccessWeb is fixed at 0, and the native code is returned without logging.
			return UBRSCreateService(
				ServerIp,
				ServerPort,
				Common.Constants.Literals.UBRSServiceCode,
				ServerDir,
				0);
		}

		public static bool IsExistFile(string filePath)
		{
			// Only a result of exactly 0 counts as present, so every nonzero code, including
			// connection errors, reads as false.
			return UBRSCheckFile(
				ServerIp,
				ServerPort,
				Common.Constants.Literals.UBRSServiceCode,
				filePath,
				"",
				0,
				"",
				"") == 0;
		}

		public static int GetFile(string filePath, string downloadPath)
		{
			var directory = Path.GetDirectoryName(downloadPath);
			var fileName = Path.GetFileName(downloadPath);
			// A path with no directory part or no file name part, such as a bare "report.pdf",
			// returns 404 without any server call; ErrorCodeDictionary labels that value Not
			// found.
			if (string.IsNullOrEmpty(directory) || string.IsNullOrEmpty(fileName))
			{
				return 404;
			}

			// The target folder is created first so that the native call can write to
			// downloadPath.
			if (!Directory.Exists(directory))
			{
				Directory.CreateDirectory(directory);
			}

			var errCode = UBRSGetFile(
				ServerIp,
				ServerPort,
				Common.Constants.Literals.UBRSServiceCode,
				filePath,
				downloadPath,
				"",
				0,
				"",
				"");
			if (errCode == 0) return errCode;

			var msg = $"[UBRS Error - GetFile]({Common.Constants.Literals.UBRSServiceCode}) {GetErrorMsg(errCode)}\r\n[filePath]: {filePath}\r\n[downloadPath]: {downloadPath}";
			LogService.Instance.Error(msg);
			return errCode;
		}

		public static int PutFile(string ubrsPathName, string srcFilePathName)
		{
			var errCode = UBRSPutFile(
				ServerIp,
				ServerPort,
				Common.Constants.Literals.UBRSServiceCode,
				ubrsPathName,
				srcFilePathName,
				1,
				"",
				"",
				0,
				"",
				"");
			if (errCode == 0)
				return errCode;

			var msg = $"[PutFile - UBRS Error]({Common.Constants.Literals.UBRSServiceCode}) {GetErrorMsg(errCode)}\r\n[filePath]: {ubrsPathName}\r\n[srcFile]: {srcFilePathName}";
			LogService.Instance.Error(msg);
			return errCode;
		}

		public static int DeleteFile(string filePath)
		{
			var errCode = UBRSDeleteFile(
				ServerIp,
				ServerPort,
				Common.Constants.Literals.UBRSServiceCode,
				filePath,
				"",
				"",
				"");
			if (errCode == 0)
				return errCode;

			var msg = $"[DeleteFile - UBRS Error]({Common.Constants.Literals.UBRSServiceCode}) {GetErrorMsg(errCode)}\r\n[filePath]: {filePath}";
			LogService.Instance.Error(msg);
			return errCode;
		}
		#endregion

		#region Helpers
		public static string GetErrorMsg(int errCode)
		{
			// An unknown code falls back to the number itself, so 1234 renders as "1234(1234)".
			// The server address and directory are appended to every message.
			return
				$"\r\nUBRS 서버에서 오류가 발생하였습니다.\r\n[ErrorCode]: {errCode}({(ErrorCodeDictionary.ContainsKey(errCode) ? ErrorCodeDictionary[errCode] : errCode.ToString())})\r\n[IP&Port]: {ServerIp}:{ServerPort}\r\n[ServerDir]: {ServerDir}";
		}
		#endregion

		#region ErrorCode
		/// <summary>
		/// This dictionary is declared last, so it is assigned after the server fields, and a use
		/// from an earlier static initializer would see null. Its entries mix server codes, Windows
		/// Sockets errors and HTTP-style statuses.
		/// </summary>
		public static readonly Dictionary<int, string> ErrorCodeDictionary = new Dictionary<int, string>()
		{
			{ 1000, "서버 접속이 안됨" },
			{ 1002, "내부오류" },
			{ 1003, "무슨오류냐 이건" },
			{ 10093, "WSA가 초기화가 안됨." },
			{ 10050, "Network Subsystem has failed." },
			{ 10013, "Blocking Windows Sockets 1.1" },
			{ 10036, "Blocking Windows Sockets 1.1 call is in progress or the service provider is still processing a callback function" },
			{ 10014, "Buf parameter is not completely contained" },
			{ 10052, "Connection has been broken due to the keep-alive activity detecting a failure" },
			{ 10055, "No Buffer space is available" },
			{ 10057, "Socket is not connected." },
			{ 10054, "Connection reset" },
			{ 10053, "The virtual circuit was terminated due to a time-out or other failure." },
			{ 10058, "Shutdown" },
			{ 10060, "Connection timed-out" },
			{ 203, "Non authoritative information" },
			{ 204, "No Content" },
			{ 205, "Reset Content" },
			{ 226, "IM used" },
			{ 301, "Moved permanently" },
			{ 304, "Not modified" },
			{ 400, "Bad Request" },
			{ 401, "Unauthorized" },
			{ 403, "Forbidden" },
			{ 404, "Not found (서비스 코드가 잘못되었거나, 파일이 없는 경우, 서비스 코드가 없는 경우)" },
			{ 405, "Method not allowed" },
			{ 406, "Not Acceptable" },
			{ 409, "Conflict (다른 곳에서 작업중, 이미 존재함)" },
			{ 500, "Internal Server Error" },
			{ 507, "Insufficient Storage" }
		};
		#endregion
	}
}
