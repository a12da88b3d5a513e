/*
 * Records one access attempt by a user from a PC address for a named program, with its time and
 * whether it succeeded.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	public class PatientInfoLogAccess
	{
		public int Id { get; set; }
		public string ProgramName { get; set; }
		public string UserId { get; set; }
		public string PcIp { get; set; }
		public DateTime AccessDateTime { get; set; }
		public bool IsSuccess { get; set; }
	}
}
