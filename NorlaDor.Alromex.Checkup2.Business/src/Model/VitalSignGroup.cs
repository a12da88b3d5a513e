/*
 * Names an ordered group of string-keyed items paired with a VitalSignMapping. Items stays null
 * until assigned.
 */
namespace NorlaDor.Alromex.Checkup2.Business.Model
{
	using System.Collections.Generic;

	public class VitalSignGroup
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public int OrderNumber { get; set; }
		public Dictionary<string, string> Items { get; set; }
		public VitalSignMapping VitalSignMapping { get; set; }
	}
}
