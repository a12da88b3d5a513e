/*
 * Header values for a printout: hospital and patient identity fields, all kept as ready-to-print
 * strings with no logic.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model.PrintModel
{
	public class PrintCommonValue
	{
		public string HeaderText { get; set; }

		public string HospitalNameId { get; set; }

		public string PatientName { get; set; }

		public string ResidentRegistrationNumber { get; set; }

		public string PatientSex { get; set; }

		public string PatientAge { get; set; }

		public string AvocadoText { get; set; }

		public string HospitalId { get; set; }
	}
}
