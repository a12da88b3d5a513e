/*
 * Holds one past-record row: year, 환자구분 class, record numbers, date, doctor id, a 과거기록구분 group,
 * code, key code and name, plus Ono.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System;
	using Common;

	public class RecordingHistory
	{
		public int Year { get; set; }
		public 환자구분 PatientClass { get; set; }
		public int Wno { get; set; }
		public int AdmNo { get; set; }
		public string Cno { get; set; }
		public DateTime JsDate { get; set; }
		public string DoctorUid { get; set; }
		public 과거기록구분 RecordingHistoryGroup { get; set; }
		public string Code { get; set; }
		public string KeyCode { get; set; }
		public string Name { get; set; }
		/// <summary>
		/// TrDose, TrDay and TrCnt are strings, so any arithmetic on them needs parsing first.
		/// </summary>
		public string TrDose { get; set; }
		public string TrDay { get; set; }
		public string TrCnt { get; set; }
		public int Ono { get; set; }
	}
}
