/*
 * Groups a 내원일자 date, a nullable 투여일, three strings and four RecordingHistory lists (병명, 검사, 시술,
 * 처방). The lists stay null until assigned.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System;
	using System.Collections.Generic;

	public class Prescription
	{
		public DateTime 내원일자 { get; set; }
		public int? 투여일 { get; set; }
		public string 진료의 { get; set; }
		public string 구분 { get; set; }
		public string 증상 { get; set; }
		public List<RecordingHistory> 병명 { get; set; }
		public List<RecordingHistory> 검사 { get; set; }
		public List<RecordingHistory> 시술 { get; set; }
		public List<RecordingHistory> 처방 { get; set; }
	}
}
