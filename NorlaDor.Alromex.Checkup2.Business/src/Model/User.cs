/*
 * Describes one user account: login id and password, personal and contact details, license and
 * schooling data, a doctor flag and an access flag, dates, and a stamp image.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System;
	using Common;

	public class User
	{
		public string UserId { get; set; }
		public string Password { get; set; }
		public string Name { get; set; }
		public string Position { get; set; }
		public 성별 Gender { get; set; }
		public string Rrn { get; set; }
		/// <summary>
		/// Birthday, JoinDate and DischargeDate are nullable, so an unknown date stays null instead
		/// of taking a default DateTime.
		/// </summary>
		public DateTime? Birthday { get; set; }
		public string Telephone { get; set; }
		public string ZipCode { get; set; }
		public string Address { get; set; }
		public bool IsDoctor { get; set; }
		public string HospitalId { get; set; }
		public string Pager { get; set; }
		public string Mobile { get; set; }
		public string Email { get; set; }
		public string School { get; set; }
		public string Graduate { get; set; }
		public string LicenseId { get; set; }
		public string SpecialLicenseId { get; set; }
		public string SpecialSubject { get; set; }
		public bool IsAccess { get; set; }
		public DateTime? JoinDate { get; set; }
		public DateTime? DischargeDate { get; set; }
		public int PwdInvalid { get; set; }
		/// <summary>
		/// StampImg holds raw image bytes and is null until assigned.
		/// </summary>
		public byte[] StampImg { get; set; }
	}
}
