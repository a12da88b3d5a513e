/*
 * Describes one workstation: its ids, sequence number and IP, its main and sub manager users, its
 * hospital and 진료과목 subject, and a set of yes/no flags.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using Common;

	public class Pc
	{
		public string PcId { get; set; }
		public string MachineId { get; set; }
		public int SequenceNumber { get; set; }
		public string Ip { get; set; }
		/// <summary>
		/// Manager ids and names are stored side by side and are not linked here. Changing an id
		/// does not update the matching name.
		/// </summary>
		public string MainManagerUserId { get; set; }
		public string SubManagerUserId { get; set; } // 부담당자
		public string MainManagerUserName { get; set; }
		public string SubManagerUserName { get; set; } // 부담당자
		public 진료과목 Subject { get; set; }
		public string HospitalId { get; set; }
		public string HospitalName { get; set; }
		/// <summary>
		/// Each Is* flag is an independent bool that defaults to false. A new Pc therefore has
		/// every flag off until it is set.
		/// </summary>
		public bool IsShowReceiptList { get; set; }
		public bool IsBaseLibrary { get; set; }
		public bool IsChartOutpatient { get; set; }
		public bool IsReceiptOutpatient { get; set; }
		public bool IsChartInpatient { get; set; }
		public bool IsReceiptInpatient { get; set; }
		public bool IsInsurance { get; set; }
		public bool IsPhysicalTherapy { get; set; }
		public bool IsRadiation { get; set; }
		public bool IsLaboratory { get; set; }
		public bool IsPharmacy { get; set; }
		public bool IsGraphics { get; set; }
		public bool IsDbModifyTool { get; set; }
		public bool IsEkg { get; set; }
		public bool IsClinic { get; set; }
	}
}
