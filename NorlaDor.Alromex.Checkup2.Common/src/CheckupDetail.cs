/*
 * Holds one checkup's ID and date, together with free-form detail text and status text.
 */
using System;

namespace NorlaDor.Alromex.Checkup2.Common {
	public class CheckupDetail {
		public int CheckupID { get; set; }
		public DateTime CheckupDate { get; set; }
		public string DetailText { get; set; }
		public string StatusText { get; set; }
	}
}
