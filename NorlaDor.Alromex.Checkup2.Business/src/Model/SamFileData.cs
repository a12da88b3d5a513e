/*
 * Bundles checkup bills with a year, three type enums and a sequence of content lines.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System.Collections.Generic;
	using System.Linq;
	using Common;

	public class SamFileData
	{
		/// <summary>
		/// CheckupBills starts as an empty sequence, so it can be enumerated without a null check
		/// unless it is set to null. Contents has no default and starts null.
		/// </summary>
		public IEnumerable<CheckupBill> CheckupBills { get; set; } = Enumerable.Empty<CheckupBill>();
		public int CheckupYear { get; set; }
		public CheckupContentTypes ContentType { get; set; }
		public SamFileDataTypes CheckupType { get; set; }
		public SamFileDataDetailTypes DetailType { get; set; }
		public IEnumerable<string> Contents { get; set; }
	}
}
